/*
 * Renders a data-entry page as HTML: a list item for each row of a data table held in a server
 * variable, a link to create a record, and a container filled with another variable's rendered
 * code. Where writes every piece in order through Echo and EchoHtml into one lazily created
 * StringBuilder, reading and setting server variables through Edvar. The page is returned as a
 * string. It sets the table's OPEN flag first and clears NEWROW last.
 */
using System;
using System.Net;
using System.Text;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_COMMUNE_HTML__WHERE : JSCVariable
    {
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016656692e+21;
        public static int _edvjsc_line;

        static __VELDETEC__ADMIN_SAISIE_COMMUNE_HTML__WHERE()
        {
            // Script text whose steps Where carries out in the same order.
            _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN\").Value = true;\r\necho(\"<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\\r\\n\\t\");\r\nvar lnRow:int = 0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE\").Rows)\r\n\t{\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\necho(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Nom\"]);\r\necho(\"</li>\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n\\t</ul>\\r\\n\\t<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\\r\\n\\tCréer un nouvel enregistrement\\r\\n\\t</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.HTMLROW\").Name);\r\necho(\"\\\" >\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.HTMLROW\"));\r\necho(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW\").Value=false;\r\necho(\"\\r\\n\");";
            _edvjsc_line = 27151;
        }

        /// <summary>
        /// Links the parent variable to this instance through jscObject. When there is no parent,
        /// me ends up null and nothing is linked.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_COMMUNE_HTML__WHERE(Variable v, Client edvClient)
        {
            IVariable parent = v.Parent;
            me = (Variable)parent;
            if (parent == null) return;
            me.jscObject = this;
        }

        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            StringBuilder echocode = null;
            string _RootPath = edvSender.Domain;
            Edvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN", edvClient, edvJSData).Value = true;
            Echo(ref echocode, "<form class=\"EDVVisual\"><fieldset><legend>");
            Echo(ref echocode, Edvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TITRE", edvClient, edvJSData).Value);
            Echo(ref echocode, "</legend></fieldset></form>\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\"");
            Echo(ref echocode, _RootPath);
            Echo(ref echocode, "\">\r\n\t");
            // Dynamic, because Rows and the row indexer are resolved at run time on whatever
            // object the server variable returns.
            dynamic dataTable = Edvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE", edvClient, edvJSData);
            foreach (dynamic lRow in dataTable.Rows)
            {
                Echo(ref echocode, "<li name=\"");
                // Row values go through EchoHtml so characters such as < or & cannot break the
                // surrounding attribute or markup.
                EchoHtml(ref echocode, (object)lRow["Id"]);
                Echo(ref echocode, "\" ");
                // JScript loose equality, so a numeric Id 5 matches a selected Id of "5". The
                // matching row gets class="selected".
                Echo(ref echocode, Microsoft.JScript.Equality.JScriptEquals((object)lRow["Id"], Edvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID", edvClient, edvJSData).Value) ? "class=\"selected\"" : "");
                Echo(ref echocode, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
                // With Id 5 and Nom "A&B", this writes "5 - A&amp;B". The two values are converted
                // before joining, so the separator is never encoded.
                EchoHtml(ref echocode, Microsoft.JScript.Convert.ToString((object)lRow["Id"], true) + " - " + Microsoft.JScript.Convert.ToString((object)lRow["Nom"], true));
                Echo(ref echocode, "</li>\r\n\t");
            }
            Echo(ref echocode, "\r\n\t</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">\r\n\tCréer un nouvel enregistrement\r\n\t</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"");
            Echo(ref echocode, Edvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.HTMLROW", edvClient, edvJSData).Name);
            Echo(ref echocode, "\" >\r\n\t");
            EdvEchoCode(ref echocode, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.HTMLROW", edvClient, edvJSData);
            Echo(ref echocode, "\r\n\t</div>\r\n</div>\r\n\r\n");
            Edvar(".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW", edvClient, edvJSData).Value = false;
            Echo(ref echocode, "\r\n");
            // A null builder means nothing was written, and DBNull is returned in that case.
            return echocode != null ? (object)echocode.ToString() : DBNull.Value;
        }

        /// <summary>
        /// Converts a value to text by its JScript type. Booleans become lowercase "true" or
        /// "false", undefined becomes empty, and the default branch turns null or DBNull into empty
        /// text. The builder is created on first write, which lets callers start from null.
        /// </summary>
        private static void Echo(ref StringBuilder echocode, object expr, bool newLine = false)
        {
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string": break;
                case "boolean": expr = (bool)expr ? "true" : "false"; break;
                case "datetime": expr = expr.ToString(); break;
                case "undefined": expr = ""; break;
                default: expr = expr == null || expr is DBNull ? "" : expr.ToString(); break;
            }
            if (echocode == null)
                echocode = new StringBuilder();
            // Only the newLine path converts through JScript and appends a line break. Other
            // values are appended as already converted.
            if (newLine) echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else echocode.Append(expr);
        }

        /// <summary>
        /// Uses a temporary builder so values get the same type-to-text rules as Echo before being
        /// HTML-encoded. A value that yields no builder encodes as empty text.
        /// </summary>
        private static void EchoHtml(ref StringBuilder echocode, object expr)
        {
            StringBuilder text = null;
            Echo(ref text, expr);
            Echo(ref echocode, WebUtility.HtmlEncode(text != null ? text.ToString() : ""));
        }

        private static void EdvEchoCode(ref StringBuilder echocode, object pvar, Client edvClient, EDVJSData edvJSData, object args = null)
        {
            // When args are given, they replace the caller's data context for this render.
            // Otherwise the current context passes through.
            Echo(ref echocode, edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData));
        }

        /// <summary>
        /// Every variable lookup in Where goes through here with the same client and data context.
        /// </summary>
        private static IVariable Edvar(string varName, Client edvClient, EDVJSData edvJSData)
        {
            return edvServer.edvar(varName, edvClient, edvJSData);
        }
    }
}
