/*
 * Keeps the text of a JScript script that builds a SQL SELECT and echoes it piece by piece, and
 * ties each instance to the parent of the variable it is built for. The script reads its site
 * code, date grouping, appellation, extra field, date range and crate-count flag through edvar
 * settings. The static constructor fills the script text and line value once, before any instance
 * exists. The constructor then links the new instance to that parent's jscObject.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    [Serializable()]
    public partial class __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE : JSCVariable {
        /// <summary>
        /// Holds the script text as an object; it is assigned only in the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016678206e+21;
        public static int _edvjsc_line;
        /// <summary>
        /// The script chooses its format strings from GROUPDATE: "c" per load with seconds, "h" per
        /// hour, "y" per year, and "d" or any other value per day. With "c", an empty appellation
        /// or site becomes "*". This keeps those columns in SELECT and GROUP BY but skips their
        /// equality filters. CHAMPCOMPL is read only when the appellation is non-empty and the
        /// grouping is not hourly, and the literal "undefined" is reset to empty.
        /// </summary>
        static __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE() {
            // The FROM clause opens two parentheses and each branch closes both, so no appellation
            // gives ((Chargement C)), and appellation plus extra field nests both INNER JOINs.
            // Site codes starting with P are excluded. The range runs from DATE_DEBUT at 04:00:00
            // to the day after DATE_FIN at 04:00:00, so equal dates cover 24 hours. The average
            // degree divides by masses whose null or zero degree counts as 0.01, so an all-null
            // group never divides by zero.
            __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE._edvjsc_source = "var codeSite = edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.CODESITE\").Value" +
                "\r\nvar groupDate;\r\nvar groupDateFormat;\r\nvar groupDateTri;\r\nvar groupDateRef;\r\nswitch" +
                "(groupDate = edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.GROUPDATE\").Value" +
                "){\r\n\tcase \"c\" : groupDateFormat = \"%d/%c %H:%i:%S\";\r\n\t\tgroupDateTri= \"%Y%c%d%H%" +
                "i%S\";\r\n\t\tgroupDateRef= \"%Y-%c-%d %H:%i:%S\";\r\n\t\tbreak;\r\n\tcase \"h\" : groupDate" +
                "Format= \"%d/%c %H:00\";\r\n\t\tgroupDateTri= \"%Y%c%d%H\";\r\n\t\tgroupDateRef= \"%Y-%c-%" +
                "d %H:00\";\r\n\t\tbreak;\r\n\tcase \"y\" : groupDateFormat= \"%Y\";\r\n\t\tgroupDateTri= " +
                "\"%Y\";\r\n\t\tgroupDateRef= \"%Y-01-01\";\r\n\t\tbreak;\r\n\tcase \"d\" :\r\n\tdefault : g" +
                "roupDateFormat= \"%a %d/%c\"; \r\n\t\tgroupDateTri= \"%Y%c%d\";\r\n\t\tgroupDateRef= \"%Y-%" +
                "c-%d\";\r\n\t\tbreak;\r\n}\r\nvar IdAppellation = edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LIS" +
                "TE.SQLSELECT.IDAPPELLATION\").Value;\r\nif(groupDate == \"c\") {\r\n\tif(IdAppellation =" +
                "= \"\") IdAppellation = \"*\";\r\n\tif(codeSite == \"\") codeSite = \"*\";\r\n}\r\nvar champCom" +
                "pl = IdAppellation && groupDate != \"h\" ? edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE" +
                ".SQLSELECT.CHAMPCOMPL\").Value : \"\";\r\nif(champCompl == \"undefined\") champCompl =" +
                " \"\";\r\necho(\"SELECT \");\r\necho(codeSite != \"\" ? \"S.Nom AS Chai, C.CodeSite\" : \"\'Tous" +
                " les chais\' AS Chai, \'\' AS CodeSite\");\r\necho(\"\\r\\n, DATE_FORMAT_FR(DateCh, \'\");\r" +
                "\necho(groupDateFormat);\r\necho(\"\') AS DateChargement\\r\\n\");\r\nif(groupDate  == \"y\"" +
                ") {\r\necho(\"\\r\\n, \'1900-01-01 00:00\' AS DateJ\\r\\n, \\\"\\\" AS HeureMin\\r\\n, \\\"\\\" " +
                "AS HeureMax\\r\\n\");\r\n}\r\nelse if(groupDate  == \"h\") {\r\necho(\"\\r\\n, DATE(DateCh) AS " +
                "DateJ\\r\\n, DATE_FORMAT_FR(MIN(DateCh), \'%H\') + \\\" H\\\" AS HeureMin\\r\\n, NULL AS Heure" +
                "Max\\r\\n\");\r\n}\r\nelse {\r\necho(\"\\r\\n, DATE(DateCh) AS DateJ\\r\\n, DATE_FORMAT_FR(MIN" +
                "(DateCh), \'%H:%i\') AS HeureMin\\r\\n, DATE_FORMAT_FR(MAX(DateCh), \'%H:%i\') AS HeureMa" +
                "x\\r\\n\");\r\n}\r\necho(\"\\r\\n, DATE_FORMAT_FR(DateCh, \'\");\r\necho(groupDateTri);\r\necho(\"\')" +
                " AS DateTri\\r\\n\");\r\nif(groupDate  == \"h\" && IdAppellation != \"\") {\r\necho(\", A.IdS" +
                "élection AS AId, \'\' AS ANom\");\r\n}\r\nelse {\r\necho(\", \");\r\necho(IdAppellation == \"\"" +
                "\r\n\t? \"\'\' AS AId, \'Toutes appellations\' AS ANom\"\r\n\t: \"A.IdSélection AS AId, A.Désign" +
                "ation AS ANom\");\r\necho(\"\\r\\n\");\r\n}\r\nif(champCompl) {\r\necho(\", CP.Id\");\r\necho(cham" +
                "pCompl);\r\necho(\" AS IdCP, CP.Désignation AS CPNom\");\r\n} else {\r\necho(\", \'\' AS IdCP, \'\'" +
                " AS CPNom\");\r\n}\r\necho(\"\\r\\n, \");\r\necho(groupDate == \"c\" ? \"NoChargement\" : \"COUNT(" +
                "NoChargement)\");\r\necho(\" AS NbChars\\r\\n, SUM(Masse) AS Poids\\r\\n, SUM(Masse * Degré)" +
                " / SUM(IF(Degré IS NULL OR Degré = 0, 0.01, Masse)) AS DegresMoy\\r\\n\");\r\nif(edvar(\"." +
                "{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.ADDNBCAGETTES\").Value) {\r\necho(\", SUM(IdTare" +
                ") AS NbCagettes\");\r\n}\r\necho(\"\\r\\nFROM ((Chargement C\\r\\n\");\r\nif(IdAppellation != \"" +
                "\"){\r\necho(\"INNER JOIN Sélection A ON C.Sélection = A.IdSélection\");\r\nif(champCompl)" +
                " {\r\necho(\") INNER JOIN \");\r\necho(champCompl);\r\necho(\" CP ON C.\");\r\necho(champCompl" +
                ");\r\necho(\" = CP.Id\");\r\necho(champCompl);\r\n}\r\n\telse echo(\")\");\r\n}\r\nelse echo(\")" +
                "\");\r\necho(\")\\r\\nLEFT JOIN Site S\\r\\nON C.CodeSite = S.CodeSite\\r\\nWHERE NOT C.CodeSi" +
                "te LIKE \'P%\'\\r\\n\");\r\necho(codeSite != \"\" && codeSite != \"*\" ? \"AND C.CodeSite = :C" +
                "ODESITE\" : \"\");\r\necho(\"\\r\\nAND DateCh BETWEEN \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS" +
                ".FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" 04:0" +
                "0:00\' AND \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN" +
                "\").Value).AddDays(1).ToString(\"yyyy-MM-dd\"));\r\necho(\" 04:00:00\'\\r\\n\");\r\nif(IdAppel" +
                "lation != \"*\" && IdAppellation != \"\"){\r\necho(\" AND Sélection = :IDAPPELLATION\\r\\n\");" +
                "\r\n}\r\necho(\"\\r\\nGROUP BY \");\r\necho(groupDate == \"y\" ? \"\" : \"DATE(DateCh), \");\r\necho(" +
                "\"DATE_FORMAT_FR(DateCh, \'\");\r\necho(groupDateRef);\r\necho(\"\')\\r\\n, DATE_FORMAT_FR(Dat" +
                "eCh, \'\");\r\necho(groupDateFormat);\r\necho(\"\')\\r\\n, DATE_FORMAT_FR(DateCh, \'\");\r\necho(" +
                "groupDateTri);\r\necho(\"\')\\r\\n\");\r\necho(codeSite == \"\" ? \"\" : \", C.CodeSite, S.Nom\"" +
                ");\r\necho(\"\\r\\n\");\r\necho(IdAppellation == \"\" ? \"\" : \", A.IdSélection, A.Désignatio" +
                "n\");\r\necho(\"\\r\\n\");\r\necho(champCompl == \"\" ? \"\" : \", CP.Id\" + champCompl + \", CP" +
                ".Désignation\");\r\necho(\"\\r\\n\");\r\necho(groupDate == \"c\" ? \", NoChargement\" : \"\");" +
                "\r\necho(\"\\r\\nORDER BY \");\r\necho(groupDate == \"y\" ? \"\" : \"DATE(DateCh), \");\r\necho" +
                "(\"DATE_FORMAT_FR(DateCh, \'\");\r\necho(groupDateTri);\r\necho(\"\') DESC\");\r\necho(codeS" +
                "ite != \"\" ? \", C.CodeSite\" : \"\");";
            // Assigned together with the source text and not changed anywhere else in this type.
            __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE._edvjsc_line = 16674;
        }
        /// <summary>
        /// Has an empty body, so the call at the start of the constructor does nothing.
        /// </summary>
        private void cvw() {
        }
        public __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base() {
            this.cvw();
            EDV.EDVInterfaces.IVariable tmpValue;
            // Going through tmpValue keeps the parent typed as IVariable for the comparison below,
            // while base.me gets the cast result. A null parent casts to null, but any parent that
            // is not an EDV.EDVServer.Variable throws InvalidCastException here.
            base.me = ((EDV.EDVServer.Variable)(tmpValue = v.Parent));
            // Uses JScript equality rather than reference comparison. On a match the constructor
            // returns with base.me already set, and jscObject is left as it was.
            if (Microsoft.JScript.Equality.JScriptEquals(tmpValue, System.DBNull.Value)) {
                return;
            }
            // Lets the parent variable reach this instance, so a later instance built for the same
            // parent replaces this link.
            base.me.jscObject = this;
        }
    }
}
