/*
 * Renders the HTML editing form for one place-name record and returns it as a string. Where asks
 * each named variable for a member through JScript late binding and appends markup and values to
 * one StringBuilder in page order. The NEWROW flag decides whether the Id can be edited, whether a
 * delete link appears and whether the hidden submit field says Insert or Update. The commune list
 * comes from a second table, which Where opens first when its status reads 0. Echo, EchoEncoded,
 * IsTrue, GetMember and GetItem turn JScript values into text, truth values and column reads.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    using System.Collections;
    using System.Text;
    
    
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_HTMLROW__WHERE : JSCVariable
    {
        
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658598E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, and sets both static fields.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_LIEUDIT_HTMLROW__WHERE()
        {
            _edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\" \\r\\n<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\r\\n<table>\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value); \r\n\t\t\t\t\t\telse {\r\necho(\"<input id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value);\r\necho(\"\\\" size=\\\"4\\\">\");\r\n}\r\necho(\"</td>\\r\\n\\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Designation\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION\").Value);\r\necho(\"\\\" size=\\\"45\\\"></td>\\r\\n\\t<tr><td>Commune</td><td>\\r\\n\\t\\t\\t\\t\\t<SELECT id='txtIdCommune' name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE\").Name);\r\necho(\"\\\">\\r\\n\\t\\t\\t\\t\\t\");\r\nif(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN\").Value = true;\r\n\t\t\t\t\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\nif (lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE\").Value) echo(\"selected\");\r\necho(\">  \");\r\necho(lRow[\"Id\"]);\r\necho(\" - \");\r\necho(lRow[\"Nom\"]);\r\necho(\"</option>\");\r\n}\r\necho(\"</td>\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.LieuDit.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW\").Value) {\r\necho(\"\\r\\n<a edvroot=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\r\\n\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n\\t\\r\\n</form>\\r\\n\\r\\n\");";
            _edvjsc_line = 21664;
        }
        
        /// <summary>
        /// Binds this object to the parent of v, not to v itself. When that parent is null, base.me
        /// is left null and no jscObject link is made.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_LIEUDIT_HTMLROW__WHERE(EDV.EDVServer.Variable v, Client edvClient)
        {
            IVariable parent = v.Parent;
            base.me = (EDV.EDVServer.Variable)parent;
            if (parent == null)
            {
                return;
            }
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Builds the whole form in one pass, so the order of the Echo calls is the order of the
        /// markup. Each EdvarMember call looks the variable up again, so NEWROW is read three times
        /// and could give different answers if it changed during the call.
        /// </summary>
        public override object Where(Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData)
        {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            StringBuilder echoCode = new StringBuilder();
            // The sender's Domain is used as a name prefix, so the posted fields are named after
            // the sender. For example, a Domain ending in "." gives names like
            // "…DataTable.Row.Designation".
            string rootPath = edvSender.Domain;
            
            Echo(echoCode, " \r\n<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
            Echo(echoCode, EdvarMember(".{VELDETEC}.ADMIN.SAISIE.SUBMIT", "Name", edvClient, edvJSData, engine));
            Echo(echoCode, "\">\r\n\r\n<table>\r\n\t<tr><td>Identifiant</td><td>");
            // For an existing row the Id is shown as plain encoded text, so it cannot be edited.
            // For a new row it becomes a 4-character input field, so the user can type the key.
            if (!IsTrue(EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW", "Value", edvClient, edvJSData, engine)))
            {
                EchoEncoded(echoCode, EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID", "Value", edvClient, edvJSData, engine));
            }
            else
            {
                Echo(echoCode, "<input id='txtId' name=\"");
                Echo(echoCode, rootPath);
                Echo(echoCode, "DataTable.Row.Id\" value=\"");
                EchoEncoded(echoCode, EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID", "Value", edvClient, edvJSData, engine));
                Echo(echoCode, "\" size=\"4\">");
            }
            Echo(echoCode, "</td>\r\n\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\"");
            Echo(echoCode, rootPath);
            Echo(echoCode, "DataTable.Row.Designation\" value=\"");
            EchoEncoded(echoCode, EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION", "Value", edvClient, edvJSData, engine));
            Echo(echoCode, "\" size=\"45\"></td>\r\n\t<tr><td>Commune</td><td>\r\n\t\t\t\t\t<SELECT id='txtIdCommune' name=\"");
            Echo(echoCode, EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE", "Name", edvClient, edvJSData, engine));
            Echo(echoCode, "\">\r\n\t\t\t\t\t");
            
            // A status equal to 0 under JScript loose equality, such as 0 or "0", sets the table's
            // OPEN variable to true. This comes before Rows is read below, so the rows are fetched
            // from an opened table.
            if (Equality.JScriptEquals(EdvarMember(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.STATUS", "Value", edvClient, edvJSData, engine), 0))
            {
                LateBinding openBinding = new LateBinding("Value");
                openBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN", edvClient, edvJSData), engine);
                openBinding.SetValue(true);
            }
            
            // Rows is turned into a JScript for-in enumerator, and each item it gives is treated
            // as a row object. An empty table gives an empty SELECT.
            object rows = EdvarMember(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE", "Rows", edvClient, edvJSData, engine);
            IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
            while (rowEnumerator.MoveNext())
            {
                object row = rowEnumerator.Current;
                Echo(echoCode, "<option value=\"");
                EchoEncoded(echoCode, GetItem(row, "Id", engine));
                Echo(echoCode, "\" ");
                // The selected option is chosen with JScript loose equality, so a row Id of 5
                // matches a stored IDCOMMUNE of "5". The stored value is fetched again for every
                // row.
                if (Equality.JScriptEquals(GetItem(row, "Id", engine), EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE", "Value", edvClient, edvJSData, engine)))
                {
                    Echo(echoCode, "selected");
                }
                Echo(echoCode, ">  ");
                // The option text is "Id - Nom", both HTML-encoded. For example, Id 12 and Nom
                // "Aube" give ">  12 - Aube".
                EchoEncoded(echoCode, GetItem(row, "Id", engine));
                Echo(echoCode, " - ");
                EchoEncoded(echoCode, GetItem(row, "Nom", engine));
                Echo(echoCode, "</option>");
            }
            
            Echo(echoCode, "</td>\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\t\t\tonclick=\"if(edv.Veldetec.saisie.LieuDit.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
            // The delete link is written only for existing rows, since a new row has nothing to
            // delete. Its edvroot and name attributes carry the LIEUDIT variable's Domain and
            // ShortName.
            if (!IsTrue(EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW", "Value", edvClient, edvJSData, engine)))
            {
                Echo(echoCode, "\r\n<a edvroot=\"");
                Echo(echoCode, EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT", "Domain", edvClient, edvJSData, engine));
                Echo(echoCode, "\" name=\"");
                Echo(echoCode, EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT", "ShortName", edvClient, edvJSData, engine));
                Echo(echoCode, "\" href=\"#\" title=\"Suppression de l'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>");
            }
            Echo(echoCode, "</td>\r\n\t</table>\r\n\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
            // The table name posted back is the ShortName of the sender's parent, so
            // edvSender.Parent must not be null here.
            Echo(echoCode, edvSender.Parent.ShortName);
            Echo(echoCode, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
            // This tells the receiver which action to take. A truthy NEWROW gives "Insert", and
            // any falsy value, such as false, 0, null or "", gives "Update".
            Echo(echoCode, !IsTrue(EdvarMember(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW", "Value", edvClient, edvJSData, engine)) ? "Update" : "Insert");
            Echo(echoCode, "\">\r\n\t\r\n</form>\r\n\r\n");
            
            return echoCode.ToString();
        }
        
        /// <summary>
        /// Formats a value the way JScript echo would. Null, DBNull and Missing become an empty
        /// string, and booleans become lowercase "true" or "false" instead of .NET's "True" or
        /// "False". Other values use their ToString().
        /// </summary>
        private static void Echo(StringBuilder echoCode, object expr)
        {
            string text;
            if (expr == null || expr is DBNull || expr is System.Reflection.Missing)
            {
                text = "";
            }
            else if (expr is bool)
            {
                text = (bool)expr ? "true" : "false";
            }
            else
            {
                text = expr.ToString();
            }
            echoCode.Append(text);
        }
        
        /// <summary>
        /// Formats the value through Echo first, then HTML-encodes it so that data cannot end an
        /// attribute early. For example, the value 3"x becomes 3&amp;quot;x. A null value becomes
        /// an empty string.
        /// </summary>
        private static void EchoEncoded(StringBuilder echoCode, object expr)
        {
            StringBuilder raw = new StringBuilder();
            Echo(raw, expr);
            echoCode.Append(System.Net.WebUtility.HtmlEncode(raw.ToString()));
        }
        
        /// <summary>
        /// Uses JScript truthiness rather than a .NET cast, so 0, NaN, "", null and undefined count
        /// as false.
        /// </summary>
        private static bool IsTrue(object value)
        {
            return Microsoft.JScript.Convert.ToBoolean(value, true);
        }
        
        /// <summary>
        /// Looks up the named variable for this client and request data, then reads one member of
        /// it by name.
        /// </summary>
        private static object EdvarMember(string varName, string memberName, Client edvClient, EDVJSData edvJSData, VsaEngine engine)
        {
            return GetMember(edvServer.edvar(varName, edvClient, edvJSData), memberName, engine);
        }
        
        /// <summary>
        /// Wraps obj as a JScript object and reads memberName through late binding. This means any
        /// variable type exposing a member with that name works, with no compile-time type.
        /// </summary>
        private static object GetMember(object obj, string memberName, VsaEngine engine)
        {
            LateBinding binding = new LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(obj, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Indexes the row with the column name in bracket form, as row["Id"] would in JScript,
        /// without constructing anything.
        /// </summary>
        private static object GetItem(object row, string columnName, VsaEngine engine)
        {
            return LateBinding.CallValue(row, row, new object[] {
                        columnName}, false, true, engine);
        }
    }
}
