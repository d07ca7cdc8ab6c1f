/*
 * Holds the JScript source of a server-side template that writes an HTML form for one METAYAGE
 * data-table row, and ties an instance of itself to the parent of the variable it is built for.
 * The static constructor loads the script text and a line value into static fields once for the
 * type. The script reads the current COOPERATEUR row id and the NEWROW flag. From them it decides
 * which party label, select list or edit link to show, which inputs to render, and whether the
 * form ends with an insert or an update field. The instance constructor stores the parent variable
 * in base.me and, unless that parent equals DBNull, makes this instance its jscObject.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [System.Serializable()]
    public partial class __VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE : JSCVariable
    {
        /// <summary>
        /// Shared by every instance and filled once with the template script by the static
        /// constructor.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1833186701665875000000.0;
        /// <summary>
        /// Set alongside the source in the static constructor and not changed elsewhere in this
        /// class.
        /// </summary>
        public static int _edvjsc_line;
        static __VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE()
        {
            // The party shown depends on the COOPERATEUR id. If it matches both RECOLTANT and
            // PROPRIETAIRE, only the "Propriétaire-exploitant" label appears and the Part input is
            // left out. If it matches RECOLTANT only, the owner is shown. Otherwise the harvester
            // is shown. A new row gets a select list, while an existing row gets an edit link.
            // Example: id "7", RECOLTANT "7", PROPRIETAIRE "9", existing row: this gives a link
            // named "9" and a Part input. htmlAttr HTML-encodes the String form of a value and
            // passes null through unchanged.
            __VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE._edvjsc_source =
                "var _RootPath = edvSender.Domain;\r\n" +
                "function htmlAttr(v) { return (v == null) ? v : System.Net.WebUtility.HtmlEncode(String(v)); }\r\n" +
                "var lIdCoopRef : String = edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value;\r\n" +
                "var isNewRow : Boolean = edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW\").Value;\r\n" +
                "echo(\"\\r\\n<form method=\\\"post\\\" name=\\\"frmSaisieMet\\\" id=\\\"frmSaisieMet\\\" edvroot=\\\"\");\r\n" +
                "echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR\").Name);\r\n" +
                "echo(\"\\\" action=\\\"?\\\" >\\r\\n\\t\");\r\n" +
                "if(lIdCoopRef == edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT\").Value)\r\n" +
                "\t\tif (lIdCoopRef == edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE\").Value) {\r\n" +
                "echo(\"\\r\\n\\t\\t<b>Propriétaire-exploitant</b>\\r\\n\\t\\t\");\r\n" +
                "}\r\n" +
                "\t\t\telse {\r\n" +
                "\t\t\tif(isNewRow) {\r\n" +
                "echo(\"<b>Propriétaire : </b>\");\r\n" +
                "echo(edvar(\".{HTML}.SELECT\").Where(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE\")));}\r\n" +
                "\t\t\t\telse {\r\n" +
                "echo(\" <a name=\\\"\");\r\n" +
                "echo(htmlAttr(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE\").Value));\r\n" +
                "echo(\"\\\" class=\\\"edvicon edvimgNext\\\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\\r\\n\\t\\tEditer les données de ce propriétaire</a>\\r\\n\\t\\t\\t\\t\");\r\n" +
                "}\r\n" +
                "\t\t\t}\r\n" +
                "\telse {if(isNewRow) {\r\n" +
                "echo(\"<b>Récoltant : </b>\");\r\n" +
                "echo(edvar(\".{HTML}.SELECT\").Where(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT\")));}\r\n" +
                "\t\telse {\r\n" +
                "echo(\"<a name=\\\"\");\r\n" +
                "echo(htmlAttr(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT\").Value));\r\n" +
                "echo(\"\\\" class=\\\"edvicon edvimgNext\\\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\\r\\n\\t\\tEditer les données de ce récoltant</a>\\r\\n\\t\\t\");\r\n" +
                "}\r\n" +
                "\t}\r\n" +
                "echo(\"\\r\\n\\t<table style=\\\"max-width:100%\\\">\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\n" +
                "if(!isNewRow) echo(htmlAttr(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID\").Value)); \r\n" +
                "\t\t\t\t\t\telse {\r\n" +
                "echo(\"<input id='txtId' name=\\\"\");\r\n" +
                "echo(_RootPath);\r\n" +
                "echo(\"DataTable.Row.Id\\\" value=\\\"\");\r\n" +
                "echo(htmlAttr(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID\").Value));\r\n" +
                "echo(\"\\\" size=\\\"4\\\">\");\r\n" +
                "}\r\n" +
                "echo(\"</td>\\r\\n\\t\");\r\n" +
                "if(lIdCoopRef != edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT\").Value || lIdCoopRef != edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE\").Value) {\r\n" +
                "echo(\"\\r\\n\\t\\t<tr><td>Part</td><td><input id='txtPart' name=\\\"\");\r\n" +
                "echo(_RootPath);\r\n" +
                "echo(\"DataTable.Row.Part\\\" value=\\\"\");\r\n" +
                "echo(htmlAttr(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PART\").Value));\r\n" +
                "echo(\"\\\" size=\\\"12\\\"></td>\\r\\n\\t\");\r\n" +
                "}\r\n" +
                "echo(\"\\r\\n\\t<tr><td>Code badge</td><td><input id='txtCodeBadge' name=\\\"\");\r\n" +
                "echo(_RootPath);\r\n" +
                "echo(\"DataTable.Row.CodeBadge\\\" value=\\\"\");\r\n" +
                "echo(htmlAttr(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.CODEBADGE\").Value));\r\n" +
                "echo(\"\\\" size=\\\"12\\\"></td>\\r\\n\\t<tr><td>Groupement</td><td><input id='txtIdGrp' name=\\\"\");\r\n" +
                "echo(_RootPath);\r\n" +
                "echo(\"DataTable.Row.IdGrp\\\" value=\\\"\");\r\n" +
                "echo(htmlAttr(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.IDGRP\").Value));\r\n" +
                "echo(\"\\\" size=\\\"12\\\">\");\r\n" +
                "\r\n" +
                "echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.IDGRP\").Value == edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT\").Value ? \"(lui même)\" : \"\");\r\n" +
                "echo(\"</td>\\r\\n\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"javascript:if(edv.Veldetec.saisie.Metayage.CheckAndValidate()) { edvSubmit(frmSaisieMet); edvGetHTML('divMetayages', '&_=' + Math.random());}\\\">\\r\\n\\t\\t</a>\\r\\n\\t\\t&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\\r\\n\\t\\t\");\r\n" +
                "if(!edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW\").Value) {\r\n" +
                "echo(\"\\r\\n\\t\\t<a edvroot=\\\"\");\r\n" +
                "echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE\").Domain);\r\n" +
                "echo(\"\\\" name=\\\"\");\r\n" +
                "echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE\").ShortName);\r\n" +
                "echo(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\\r\\n\\t\\t\");\r\n" +
                "}\r\n" +
                "echo(\"\\r\\n\\t</td>\\r\\n\\t</table>\\r\\n\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"\");\r\n" +
                "if(isNewRow) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.INSERTANDSAVE\").Name); else echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.UPDATEANDSAVE\").Name);\r\n" +
                "echo(\"\\\">\\r\\n</form>\");";
            // Input names are built as the sender's Domain followed by "DataTable.Row.<Field>".
            // The validate image submits the form, then reloads divMetayages with a random query
            // value so the refreshed list differs from any earlier request. The delete link is
            // written only for existing rows. The hidden field is named after INSERTANDSAVE for a
            // new row and after UPDATEANDSAVE otherwise.
            __VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE._edvjsc_line = 20523;
        }

        /// <summary>
        /// Empty, and called first by the constructor, so any setup placed here runs before base.me
        /// is assigned.
        /// </summary>
        private void Initialize()
        {
        }

        /// <summary>
        /// Only the parent of v is used; v itself and edvClient are not read or stored here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE(EDV.EDVServer.Variable v,
                                                              EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            EDV.EDVInterfaces.IVariable iVariable;
            // The parent is stored in the local and in base.me in one expression, so the check
            // below tests the same object that was stored.
            base.me = (EDV.EDVServer.Variable)(iVariable = v.Parent);
            // When the parent is DBNull under JScript equality, the method returns early. base.me
            // stays set, but the parent gets no jscObject.
            if (Microsoft.JScript.Equality.JScriptEquals(iVariable, System.DBNull.Value))
                return;
            // Registers this instance on the parent variable as its script object.
            base.me.jscObject = this;
        }
    }
}
