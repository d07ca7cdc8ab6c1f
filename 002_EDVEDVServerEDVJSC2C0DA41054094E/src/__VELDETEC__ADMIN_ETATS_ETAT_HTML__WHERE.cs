/*
 * Builds a server-side JScript page script that renders a stored report as HTML, with an
 * auto-refresh toggle, the report title and parameters, a paged data table, an export link and the
 * executed query. The static constructor fills the shared source text once per type. Each instance
 * binds itself to the parent of the variable it is constructed with, so the script runs in that
 * parent's context.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
 
    [System.Serializable]
    public partial class __VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the whole script text, shared by every instance and set once by the static
        /// constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016653987E+21;
        
        /// <summary>
        /// Set only by the static constructor, alongside the source text.
        /// </summary>
        public static int _edvjsc_line;
        
        static __VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE() {
            // The script looks up the report row whose IdEtat matches the current report id and
            // reads its SQL. When the SQL does not start with "SELECT " (case-insensitive), it is
            // treated as a table expression. For example, "Clients" becomes "SELECT * FROM
            // Clients", while "select a from b" is kept as is. The browser script then reloads the
            // page every 10 seconds while the checkbox stays ticked. The refresh URL appends the
            // auto-refresh flag with "?" or "&", and is left unchanged when it already mentions
            // AutoRefresh.
            _edvjsc_source = "echo(\"<script>\\r\\nvar _TimeoutID=0;\\r\\nvar _URL = unescape(window.location.pathname);\\r\\nif (_URL.indexOf(\\\"AutoRefresh\\\")<=0)\\r\\n\\tif (_URL.indexOf(\\\"?\\\")<=0)\\r\\n\\t\\t_URL += \\\"?" +
                "\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AUTOREFRESH\").Name);\r\necho(\"=true\\\";\\r\\n\\t" +
                "else\\r\\n\\t\\t_URL += \\\"&\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AUTOREFRESH\").Name);\r\necho(\"=true\\\";\\r\\nfunction ActivateAutoRefresh(active)\\r\\n{\\r\\n\\tif (active)\\r\\n\\t\\t_TimeoutID = setTimeout(\\\"AutoRefres" +
                "h()\\\",10000);\\r\\n\\telse if (_TimeoutID!=0)\\r\\n\\t{\\r\\n\\t\\tclearTimeout(TimeoutID);\\r\\n\\t\\tTimeo" +
                "utID=0;\\r\\n\\t}\\r\\n}\\r\\nfunction AutoRefresh()\\r\\n{\\r\\n\\tif (document.getElementById(\\\"chkAutoRef" +
                "resh\\\").checked)\\r\\n\\t\\twindow.location.replace(_URL);\\r\\n\\telse\\r\\n\\t\\t_TimeoutID=0;\\r\\n}\\r\\n\")" +
                ";\r\nif(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AUTOREFRESH\").Value) echo(\"ActivateAutoRefre" +
                "sh(true);\");\r\necho(\"\\r\\n</script>\\r\\n<a href=\\\"?Inner.@=Etats\\\">Retour à la liste des états</a>\\r\\n" +
                "&nbsp;-&nbsp;<a href=\\\"?\\\">Rafraîchir</a>\\r\\n(<input type=\\\"checkbox\\\" id=\\\"chkAutoRefresh\\\"" +
                " onclick=\\\"ActivateAutoRefresh(this.checked);\\\" \");\r\nif(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AU" +
                "TOREFRESH\").Value)\techo(\"checked\");\r\necho(\">automatique)\\r\\n\");\r\nvar lRow = (edvar(\".{JARL" +
                "OT}.ADMIN.ETATS.DATATABLE\").Value).Select(\"IdEtat = \" + edvar(\".{VELDETEC}.ADMIN.ETATS.ETA" +
                "T.IDETAT\").Value)[0];\r\nvar lsSQL = lRow[\"SQL\"];\r\n\r\nif (!lsSQL.StartsWith(\"SELECT \",true))\r" +
                "\n\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT\").Value = \"SELECT * FROM \" + lsSQL " +
                ";\r\nelse\r\n\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT\").Value = lsSQL;\r\nedvar(\"." +
                "{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<form class=\\\"EDVVisua" +
                "l\\\" method=\\\"post\\\">\\r\\n<fieldset><legend>\");\r\necho(lRow[\"Titre\"]);\r\necho(\"</legend></f" +
                "ieldset></form>\\r\\n<style type=\\\"text/css\\\">\\r\\n\\ttbody.TDRightAligned td {text-align : ri" +
                "ght;}\\r\\n</style>\\r\\n\");\r(edvechocode(\".{VELDETEC}.ADMIN.ETATS.ETAT.PARAMS.HTML\"));\r\necho(\"" +
                "\\r\\n\");\r\nvar lDataTable = edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE\").Value;\r\nif (lDat" +
                "aTable.Rows.Count == 0)\r\n\techo(\"La requête ne renvoie aucune ligne\");\r\nelse\r\n{\t\r\n\tvar lNb" +
                "Rows : int = edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.PERPAGE\").Value;\r\n\tif (lDataTable.Ro" +
                "ws.Count > lNbRows) {\r\necho(\"\\r\\n\\t\\t<script>\\r\\n\\t\\tvar currentRows = \");\r\necho(lNbRows);\r\n" +
                "echo(\";\\r\\n\\t\\tfunction insertRows() {\\r\\n\\t\\t\\tvar html = edvGetHTML(\\\"\");\r\necho(edvar(\".{" +
                "VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS\").Name);\r\necho(\"\\\",\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ET" +
                "ATS.ETAT.HTML.ROWS.FROM\").Name);\r\necho(\"=\\\" + currentRows);\\r\\n\\t\\t\\t$(\'#tableData\').ap" +
                "pend(html);\\r\\n\\t\\t\\tcurrentRows += \");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.P" +
                "ERPAGE\").Value);\r\necho(\";\\r\\n\\t\\t}\\r\\n\\t\\t</script>\\r\\n\\t\");\r\n}\r\necho(\"<i>\");\r\necho(lDataT" +
                "able.Rows.Count);\r\necho(\" ligne(s)</i>\\r\\n\\t\");\r\n\r\necho(\"\\r\\n\\t&nbsp;&nbsp;&nbsp;-&nbsp;&nbs" +
                "p;&nbsp;<a href=\\\".txt?edvcode=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.CONTEN" +
                "TTOWRITE\").Name);\r\necho(\"\\\">Télécharger l\'exportation</a>\\r\\n\\t<table class=\\\"EDVDataTable" +
                "\\\" id=\\\"tableData\\\">\\r\\n\\t<thead><tr>\\r\\n\\t\");\r\nfor(var lColumn in lDataTable.Columns)\r\n\t\tec" +
                "ho(\"<th>\" + lColumn.ColumnName + \"<br><small>(\" + lColumn.DataType.ToString().Replace(\"Syst" +
                "em.\",\"\") + \")</small>\" + \"</th>\");\r\necho(\"\\r\\n\\t</tr></thead>\\r\\n\\t<tbody class=\\\"TDRightAli" +
                "gned\\\">\\r\\n\\t\\r\\n\\t\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS\").Where(\"From\",0))" +
                ";\r\necho(\"\\r\\n\\t\\r\\n\\t</tbody></table>\\r\\n\\t\");\r\nif (lDataTable.Rows.Count > lNbRows) {\r\n" +
                "echo(\"\\r\\n\\t\\t<a href=\\\"#\\\" onclick=\\\"insertRows(); return false;\\\"><em>afficher les lign" +
                "es suivantes</em></a>\\r\\n\\t\\t</td></tr>\\r\\n\\t\\t\");\r\n}\r\necho(\"\\r\\n\");\r\n}\r\nedvar(\".{JAR" +
                "LOT}.ADMIN.ETATS.ETAT.DATATABLE.CLOSE\").Value = true;\r\necho(\"<br><pre style=\\\"font-size:sma" +
                "ller\\\"><i>requête : </i>\");\r\necho(edvTools.EscapeHtml(lsSQL));\r\necho(\"</pre>\\r\\n\");";
            // Column headers show each type name with "System." removed, so System.Int32 appears
            // as Int32. Only the first page of rows, from index 0, is rendered on the server. If
            // there are 120 rows and 50 per page, 50 rows are shown and currentRows starts at 50.
            // Each click on the "next rows" link fetches from currentRows and adds 50. The table
            // is closed after rendering, and the SQL is printed HTML-escaped.
            _edvjsc_line = 5265;
        }
        
        /// <summary>
        /// Called first by the constructor and does nothing.
        /// </summary>
        private void Initialize() {
        }
        
        /// <summary>
        /// Takes the variable whose parent this script attaches to. The client argument is not used
        /// here.
        /// </summary>
        public __VELDETEC__ADMIN_ETATS_ETAT_HTML__WHERE(Variable v, Client edvClient) {
            Initialize();
            IVariable parent;
            // The parent is stored in me before the null check, so me is set even when the
            // constructor returns early.
            me = ((Variable)(parent = v.Parent));
            // When the parent compares equal to DBNull under JScript equality, the instance is not
            // registered as the parent's script object.
            if (Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            // Links the parent variable back to this instance so the parent can reach its script
            // object.
            me.jscObject = this;
        }
    }
}
