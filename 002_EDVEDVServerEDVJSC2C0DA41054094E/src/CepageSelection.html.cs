/*
 * Builds an HTML page fragment: a grid with one row per Selection row and one checkbox column per
 * Cepage row. A checkbox starts checked when the CEPAGESELECTION table already holds that
 * Cepage/Selection pair. Where first sets OPEN on each of the three tables whose STATUS is 0, then
 * reads them through EdVar and Rows and appends all markup to one StringBuilder through Echo. The
 * emitted Validate script puts the checked values into a DataTable.ToInsert query parameter after
 * edvRoot, which is set to the sender's domain, and passes the URL to edvSend.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1833186701665624400000D;
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once, before the type is first used, and fills the two static fields.
        /// </summary>
        static  __VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_HTML__WHERE()
        {
            _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nif (edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.STATUS\").Value=" +
                "=0) edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.OPEN\").Value = true;\r\nvar CS " +
                "= edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE\").Value;\r\nif (edvar(\".{VELDETEC}." +
                "ADMIN.SAISIE.CEPAGE.DATATABLE.STATUS\").Value==0) edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATA" +
                "TABLE.OPEN\").Value = true;\r\nif (edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.STATUS" +
                "\").Value==0) edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN\").Value = true;\r\necho(" +
                "\"\\r\\n<form name=\\\"frmSaisie\\\" class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\"" +
                ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.TITRE\").Value);\r\necho(\"</legend></fieldset></for" +
                "m>\\r\\n<div class=\\\"wrappertblcs\\\">\\r\\n<div class=\\\"innerwrappertblcs\\\">\\r\\n<table class=\\\"" +
                "tblCS\\\">\\r\\n\\t<thead>\\r\\n\\t<tr align=\\\"center\\\">\\r\\n\\t\\t<td align=left class=\\\"colonneapp" +
                "ellation\\\"></td>\\r\\n\\t\\t\");\r\nfor(var lCepage in edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DA" +
                "TATABLE\").Rows)\r\n\t\techo(\"<td width=100px>\" + lCepage[\"Designation\"] + \"</td>\");\r\necho(\"" +
                "\\r\\n\\t</thead>\\r\\n\\t<tbody>\\r\\n\");\r\nfor(var lSelection in edvar(\".{VELDETEC}.ADMIN.SAISIE." +
                "SELECTION.DATATABLE\").Rows)\r\n{\techo(\"\\n<tr align=center><td align=left class=\\\"colonnea" +
                "ppellation\\\">\" + lSelection[\"Designation\"] + \"</td>\");\r\n\tfor(var lCepage in edvar(\".{J" +
                "ARLOT}.ADMIN.SAISIE.CEPAGE.DATATABLE\").Rows) {\r\n\t\tvar exists : Boolean = (CS.Select(\"Ce" +
                "page = \'\" + lCepage[\"Id\"] + \"\' AND Selection = \'\" + lSelection[\"Id\"] + \"\'\").Length > 0);\r\n" +
                "echo(\"<td width=100px><input type=\\\"checkbox\\\" name=\\\"chkCS\\\" value=\\\"\");\r\necho(lCepage[\"" +
                "Id\"]);\r\necho(\"|\");\r\necho(lSelection[\"Id\"]);\r\necho(\"\\\" \");\r\nif(exists)echo(\"checked\")\r\n" +
                "echo(\"></td>\");\r\n}\r\n}\r\necho(\"\\r\\n</tbody>\\t\\r\\n</table>\\r\\n</div>\\r\\n</div>\\r\\n<div align=c" +
                "enter>\\r\\n<a href=\\\"\\\" title=\\\"Validation des modifications\\\" onclick=\\\"Validate(); return fals" +
                "e;\\\"><img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\">Enregistrer</a>\\r\\n</div>\\r\\n</form>" +
                "\\r\\n<script>\\r\\nfunction Validate() {\\r\\n\\tvar lCS = $(\\\"input[type=\\\\\\\"checkbox\\\\\\\"]:check" +
                "ed\\\");\\r\\n\\tvar url = \\\"?edvRoot=\");\r\necho(_RootPath);\r\necho(\"&DataTable.ToInsert=\\\";\\r" +
                "\\n\\tfor(var i=0; i < lCS.length; i++)\\r\\n\\t      if(lCS[i].type == \'checkbox\' && lCS[i].chec" +
                "ked)\\r\\n\\t\\t  url += \\\" \\\" + lCS[i].value;\\r\\n\\turl += \\\"&DataTable.InsertAndSave=true\\\";\\r" +
                "\\n\\tedvSend(url);\\r\\n}\\r\\n</script>\");";
            _edvjsc_line = 30546;
        }
        /// <summary>
        /// Stores the parent variable in base.me and, unless the parent equals DBNull under JScript
        /// equality, registers this instance as the parent's jscObject.
        /// </summary>
        public  __VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            System.Object parent = v.Parent;
            base.me = (( EDV.EDVServer.Variable ) parent);
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            base.me.jscObject = this;
        }
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            System.Text.StringBuilder output = new System.Text.StringBuilder();
            string rootPath = edvSender.Domain;

            // JScript loose equality is used, so a numeric 0 of any type matches. Each table's
            // OPEN flag is set before its DataTable value is read below.
            if (Microsoft.JScript.Equality.JScriptEquals(EdVar(".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.STATUS", edvClient, edvJSData).Value, 0))
                EdVar(".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.OPEN", edvClient, edvJSData).Value = true;
            // The cast requires the variable's value to be a DataTable. This table is only queried
            // through Select, never enumerated.
            System.Data.DataTable cepageSelection = (System.Data.DataTable)EdVar(".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE", edvClient, edvJSData).Value;
            if (Microsoft.JScript.Equality.JScriptEquals(EdVar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.STATUS", edvClient, edvJSData).Value, 0))
                EdVar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN", edvClient, edvJSData).Value = true;
            if (Microsoft.JScript.Equality.JScriptEquals(EdVar(".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.STATUS", edvClient, edvJSData).Value, 0))
                EdVar(".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN", edvClient, edvJSData).Value = true;

            Echo(output, "\r\n<form name=\"frmSaisie\" class=\"EDVVisual\"><fieldset><legend>");
            Echo(output, EdVar(".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.TITRE", edvClient, edvJSData).Value);
            Echo(output, "</legend></fieldset></form>\r\n<div class=\"wrappertblcs\">\r\n<div class=\"innerwrappe" +
                                "rtblcs\">\r\n<table class=\"tblCS\">\r\n\t<thead>\r\n\t<tr align=\"center\">\r\n\t\t<td a" +
                                "lign=left class=\"colonneappellation\"></td>\r\n\t\t");
            // Header cells, one per Cepage row. Designation is HTML-encoded so characters such as
            // < show as text instead of markup.
            foreach (System.Data.DataRow cepage in Rows(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE", edvClient, edvJSData))
                Echo(output, "<td width=100px>" + System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(cepage["Designation"], true)) + "</td>");
            Echo(output, "\r\n\t</thead>\r\n\t<tbody>\r\n");
            // Each Selection row becomes one table row, with its Designation as the first cell.
            foreach (System.Data.DataRow selection in Rows(".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE", edvClient, edvJSData))
            {
                Echo(output, "\n<tr align=center><td align=left class=\"colonneappellation\">" + System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(selection["Designation"], true)) + "</td>");
                // The Cepage rows are fetched again for every Selection row, so the body holds S
                // times C checkboxes. For example, 3 selections and 4 cepages give 12 checkboxes
                // below 4 header cells.
                foreach (System.Data.DataRow cepage in Rows(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE", edvClient, edvJSData))
                {
                    // FilterValue doubles single quotes so an Id containing one stays inside the
                    // quoted filter literal. For example, a'b becomes 'a''b'. Any number of
                    // matches above zero checks the box.
                    bool exists = cepageSelection.Select("Cepage = '" + FilterValue(cepage["Id"]) + "' AND Selection = '" + FilterValue(selection["Id"]) + "'").Length > 0;
                    // The checkbox value is cepageId|selectionId. For example, cepage 5 with
                    // selection 12 gives 5|12, and both parts are HTML-encoded for the attribute.
                    Echo(output, "<td width=100px><input type=\"checkbox\" name=\"chkCS\" value=\"");
                    Echo(output, System.Net.WebUtility.HtmlEncode(System.Convert.ToString(cepage["Id"])));
                    Echo(output, "|");
                    Echo(output, System.Net.WebUtility.HtmlEncode(System.Convert.ToString(selection["Id"])));
                    Echo(output, "\" ");
                    if (exists)
                        Echo(output, "checked");
                    Echo(output, "></td>");
                }
            }
            // Validate selects every checked checkbox in the document, not only those named chkCS.
            // It appends a space and each value, so with 5|12 and 7|12 checked the query reads
            // DataTable.ToInsert= 5|12 7|12&DataTable.InsertAndSave=true.
            Echo(output, "\r\n</tbody>\t\r\n</table>\r\n</div>\r\n</div>\r\n<div align=center>\r\n<a href=\"\" titl" +
                                "e=\"Validation des modifications\" onclick=\"Validate(); return false;\"><img sr" +
                                "c=\"Veldetec/Images/Valider.png\" border=\"0\">Enregistrer</a>\r\n</div>\r\n</form>\r\n<sc" +
                                "ript>\r\nfunction Validate() {\r\n\tvar lCS = $(\"input[type=\\\"checkbox\\\"]:checke" +
                                "d\");\r\n\tvar url = \"?edvRoot=");
            // The domain lands inside a double-quoted JavaScript string, so it is escaped for that
            // context rather than HTML-encoded.
            Echo(output, ScriptString(rootPath));
            Echo(output, "&DataTable.ToInsert=\";\r\n\tfor(var i=0; i < lCS.length; i++)\r\n\t      if(lCS[i].typ" +
                                "e == \'checkbox\' && lCS[i].checked)\r\n\t\t  url += \" \" + lCS[i].value;\r\n\turl +=" +
                                " \"&DataTable.InsertAndSave=true\";\r\n\tedvSend(url);\r\n}\r\n</script>");
            return output.ToString();
        }
        /// <summary>
        /// Looks a variable up by name through the server's edvar, in the context of the given
        /// client and script data.
        /// </summary>
        private static EDV.EDVInterfaces.IVariable EdVar(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        /// <summary>
        /// Casts the variable's value to DataTable and throws InvalidCastException if it holds
        /// anything else.
        /// </summary>
        private static System.Data.DataRowCollection Rows(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            return ((System.Data.DataTable)EdVar(varName, edvClient, edvJSData).Value).Rows;
        }
        /// <summary>
        /// A null value returns null, which Echo then writes as an empty string.
        /// </summary>
        private static string ScriptString(string value)
        {
            if (value == null)
                return null;
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'")
                .Replace("\r", "\\r").Replace("\n", "\\n").Replace("<", "\\u003c").Replace(">", "\\u003e");
        }
        /// <summary>
        /// Converts with JScript rules and doubles single quotes for use inside a DataTable.Select
        /// string literal.
        /// </summary>
        private static string FilterValue(object value)
        {
            return Microsoft.JScript.Convert.ToString(value, true).Replace("'", "''");
        }
        /// <summary>
        /// Turns a value into the text that is appended to the page.
        /// </summary>
        private static void Echo(System.Text.StringBuilder output, object expr)
        {
            string text;
            if (expr is string)
                text = (string)expr;
            else if (expr is bool)
                text = (bool)expr ? "true" : "false";
            else if (expr == null || expr is System.DBNull)
                text = "";
            else
                text = expr.ToString();
            output.Append(text);
        }
    }
}
