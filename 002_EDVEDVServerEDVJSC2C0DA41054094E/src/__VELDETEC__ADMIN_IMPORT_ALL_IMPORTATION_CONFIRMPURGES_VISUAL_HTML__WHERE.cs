/*
 * Renders the HTML confirmation page that lists which data will be purged before an import. Where
 * builds the page in order, sending every fragment through a local echo closure into a
 * StringBuilder. ToEchoText turns each value into text the way JScript would. GetMember,
 * CallMember and GetItem perform the late-bound member, method and indexer calls through the
 * script engine. The rows come from a filtered data-table variable, and the page ends with a
 * confirm link and a cancel link.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Collections;
    using System.Text;

    [Serializable]
    public class __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_CONFIRMPURGES_VISUAL_HTML__WHERE : JSCVariable
    {
        public const double _edvjsc_time = 1.833186701665423E+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Holds the script text whose steps Where carries out in the same order, from the table
        /// header through the row loop to the two links.
        /// </summary>
        public static object _edvjsc_source;

        static __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_CONFIRMPURGES_VISUAL_HTML__WHERE()
        {
            _edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\">\\r\\n<fieldset><legend>Importations des données</legend>\\r\\n</fieldset></form>\\r\\n<h2>Veuillez confirmer la suppression des données avant l'importation</h2>\\r\\n\\r\\n<table class=\\\"EDVDataTable\\\">\\r\\n<thead><tr>\\r\\n\\t<th>Données à purger</th>\\r\\n</tr></thead>\\r\\n<tbody>\\r\\n\");\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE\").Select(\"Selected<>0 AND Purge<>0 AND Titre <> 'Quotas' AND Titre <> 'QuotasGrp'\"))\r\n{\r\necho(\"<tr><td>\");\r\nvar lsTitre = edv.Veldetec.terme(lRow[\"Titre\"]);\r\n\tif (lsTitre != \"?\") \r\n\t{\techo(lsTitre);\r\necho(\"&nbsp;<small>(\");\r\necho(lRow[\"Titre\"]);\r\necho(\")</small>\");\r\n}\r\n\telse\r\n\t\techo(lRow[\"Titre\"]);\r\necho(\"</td>\\r\\n</tr>\");\r\n}\r\necho(\"\\r\\n</tbody></table>\\r\\n<p><a href=\\\"?\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES\").Name);\r\necho(\"=true&Inner.@=Import.All.Importation\\\">Je confirme la suppression des données avant l'importation</a>\\r\\n&nbsp;&nbsp;&nbsp;-&nbsp;&nbsp;&nbsp;<a href=\\\"?Inner.@=Import.All\\\">Annuler</a></p>\\r\\n\\r\\n\");";
            _edvjsc_line = 51202;
        }

        /// <summary>
        /// Attaches this object to the parent of v, not to v itself.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_CONFIRMPURGES_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            EDV.EDVInterfaces.IVariable parent;
            // The parent is stored in me even when it is null. A non-null parent that is not an
            // EDV.EDVServer.Variable makes the cast throw.
            this.me = (EDV.EDVServer.Variable) (parent = v.Parent);
            if (parent == null)
            {
                // With no parent there is nothing to attach to, so jscObject is left unset.
                return;
            }
            this.me.jscObject = this;
        }

        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // One engine instance is passed to every late-bound helper so that conversions and
            // calls share the same script context.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            StringBuilder echoCode = null;
            // Fragments are concatenated in call order, so the order of echo calls below is the
            // order of the HTML.
            Action<object> echo = expr =>
            {
                if (echoCode == null)
                    echoCode = new StringBuilder();
                echoCode.Append(ToEchoText(expr));
            };

            echo("<form class=\"EDVVisual\">\r\n<fieldset><legend>Importations des données</legend>\r\n</fieldset></form>\r\n<h2>Veuillez confirmer la suppression des données avant l'importation</h2>\r\n\r\n<table class=\"EDVDataTable\">\r\n<thead><tr>\r\n\t<th>Données à purger</th>\r\n</tr></thead>\r\n<tbody>\r\n");

            object dataTable = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE", edvClient, edvJSData);
            // Keeps only rows where both Selected and Purge are nonzero, and leaves out the titles
            // Quotas and QuotasGrp.
            object rows = CallMember(engine, dataTable, "Select", "Selected<>0 AND Purge<>0 AND Titre <> 'Quotas' AND Titre <> 'QuotasGrp'");

            // Walks the Select result the way a JScript for-in loop does, matching the loop in the
            // script source.
            IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
            while (rowEnumerator.MoveNext())
            {
                object row = rowEnumerator.Current;
                echo("<tr><td>");
                // The Veldetec object is looked up again on every row, as the source does with
                // edv.Veldetec.terme.
                object dictionary = GetMember(engine, EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec");
                object title = CallMember(engine, dictionary, "terme", GetItem(engine, row, "Titre"));
                // terme returns "?" when it has no readable title. In that case only the raw Titre
                // is shown. Otherwise the readable title is shown, followed by the raw Titre in
                // small brackets, e.g. "Readable&nbsp;<small>(CODE)</small>".
                if (!Microsoft.JScript.Equality.JScriptEquals(title, "?"))
                {
                    echo(title);
                    echo("&nbsp;<small>(");
                    echo(GetItem(engine, row, "Titre"));
                    echo(")</small>");
                }
                else
                    echo(GetItem(engine, row, "Titre"));
                echo("</td>\r\n</tr>");
            }

            echo("\r\n</tbody></table>\r\n<p><a href=\"?");
            // The confirm variable's Name becomes the query-string key. Following the link sets it
            // to true and switches the inner view to Import.All.Importation, while Annuler returns
            // to Import.All without setting it.
            echo(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES", edvClient, edvJSData).Name);
            echo("=true&Inner.@=Import.All.Importation\">Je confirme la suppression des données avant l'importation</a>\r\n&nbsp;&nbsp;&nbsp;-&nbsp;&nbsp;&nbsp;<a href=\"?Inner.@=Import.All\">Annuler</a></p>\r\n\r\n");

            if (echoCode != null)
            {
                return echoCode.ToString();
            }
            return System.DBNull.Value;
        }

        private static string ToEchoText(object expr)
        {
            // Dispatches on the JScript typeof name rather than the .NET type. For example, a
            // boolean true becomes "true" instead of .NET's "True".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    return expr.ToString();
                case "boolean":
                    return Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                case "datetime":
                    return expr.ToString();
                case "undefined":
                    return "";
                default:
                    // A DBNull value prints as an empty string. Other values, such as the number
                    // 3, print through ToString as "3".
                    return Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : expr.ToString();
            }
        }

        /// <summary>
        /// Reads a named property after the engine converts the target to a script object.
        /// </summary>
        private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Calls a named method as a plain call, not as a constructor, passing args through
        /// unchanged.
        /// </summary>
        private static object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        private static object GetItem(Microsoft.JScript.Vsa.VsaEngine engine, object target, object key)
        {
            // Uses bracket access, so row "Titre" is read the way the script's lRow["Titre"]
            // indexer is.
            return Microsoft.JScript.LateBinding.CallValue(null, target, new object[] { key }, false, true, engine);
        }
    }
}
