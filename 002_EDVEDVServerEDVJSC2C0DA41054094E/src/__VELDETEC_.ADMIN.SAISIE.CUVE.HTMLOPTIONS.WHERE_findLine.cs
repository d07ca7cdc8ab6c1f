/*
 * Builds a run of HTML option elements from the rows of a data table variable and returns them as
 * one string. Where first clears the site code filter, reads an optional CodeSite argument, and
 * either stores it as the filter and sets OPEN to true, or sets OPEN to true only when STATUS
 * equals 0. It then walks the table's Rows and writes one option per row. Rows are read with
 * GetItem, variables are read and written through late binding with GetMember and SetValue, and
 * all output is gathered by Echo into one shared StringBuilder.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CUVE_HTMLOPTIONS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016658034E+21;

        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, and sets the script text and line value held
        /// in the two static fields.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CUVE_HTMLOPTIONS__WHERE() {
            _edvjsc_source = "edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE\").Value = \"\";\r\nvar codeSite = arguments && arguments.CodeSite ? arguments.CodeSite : false;\r\nif (codeSite) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE\").Value = codeSite;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN\").Value = true;\r\n}\r\nelse if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.STATUS\").Value == 0)\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN\").Value = true;\r\n\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE\").Rows) {\r\necho(\"<option value=\\\"\");\r\necho((codeSite ? \"\" : lRow[1] + \".\") + lRow[0]);\r\necho(\"\\\">\");\r\necho(codeSite ? \"\" : lRow[1] + \".\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[2]);\r\necho(\"</option>\");\r\n}";
            _edvjsc_line = 25124;
        }
        
        /// <summary>
        /// Links this object to the parent of v. When v has no parent, me is left null and the
        /// method returns before any link back is made.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CUVE_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base() {
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            this.me = ((EDV.EDVServer.Variable)(parent));
            if (parent == null) {
                return;
            }
            this.me.jscObject = this;
        }
        
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            System.Text.StringBuilder echoCode = null;
            // Arguments are null when no edvJSData is given, so the CodeSite lookup below is
            // skipped.
            object arguments = (edvJSData != null) ? edvJSData.Arguments : null;

            // The filter is cleared on every call, so a code set by an earlier call does not carry
            // over when CodeSite is absent.
            SetValue(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE", edvClient, edvJSData), "", engine);

            object codeSite = false;
            // Both checks use JScript truthiness, so a CodeSite of "", 0 or null counts as absent
            // and codeSite stays false.
            if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                object argumentCodeSite = GetMember(arguments, "CodeSite", engine);
                if (Microsoft.JScript.Convert.ToBoolean(argumentCodeSite, true)) {
                    codeSite = argumentCodeSite;
                }
            }

            if (Microsoft.JScript.Convert.ToBoolean(codeSite, true)) {
                SetValue(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE", edvClient, edvJSData), codeSite, engine);
                SetValue(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN", edvClient, edvJSData), true, engine);
            }
            else {
                object status = GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.STATUS", edvClient, edvJSData), "Value", engine);
                // Uses JScript loose equality, so a STATUS of "0" also matches 0 and sets OPEN.
                if (Microsoft.JScript.Equality.JScriptEquals(status, 0)) {
                    SetValue(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN", edvClient, edvJSData), true, engine);
                }
            }

            object rows = GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE", edvClient, edvJSData), "Rows", engine);
            // Each value the for-in enumerator yields is treated as one row, read by position.
            System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
            while (rowEnumerator.MoveNext()) {
                object row = rowEnumerator.Current;
                Echo(ref echoCode, "<option value=\"", engine);
                // For example, the row ["A1", "S2", "Tank"] with no codeSite gives value "S2.A1"
                // and text "S2.A1 - Tank". With a codeSite of "S2", both drop the prefix and give
                // "A1" and "A1 - Tank".
                Echo(ref echoCode, HtmlText(Microsoft.JScript.Plus.DoOp(RowPrefix(row, codeSite, engine), GetItem(row, 0, engine)), engine), engine);
                Echo(ref echoCode, "\">", engine);
                Echo(ref echoCode, HtmlText(RowPrefix(row, codeSite, engine), engine), engine);
                Echo(ref echoCode, HtmlText(GetItem(row, 0, engine), engine), engine);
                Echo(ref echoCode, " - ", engine);
                Echo(ref echoCode, HtmlText(GetItem(row, 2, engine), engine), engine);
                Echo(ref echoCode, "</option>", engine);
            }

            // The builder is created only on the first Echo, so an empty table leaves it null and
            // the method returns DBNull instead of "".
            if (echoCode != null) {
                return echoCode.ToString();
            }
            return System.DBNull.Value;
        }

        /// <summary>
        /// When a site code is given, every row belongs to that site, so column 1 is not added.
        /// Otherwise column 1 and a dot are put before the code.
        /// </summary>
        private static string RowPrefix(object row, object codeSite, Microsoft.JScript.Vsa.VsaEngine engine) {
            if (Microsoft.JScript.Convert.ToBoolean(codeSite, true)) {
                return "";
            }
            return Microsoft.JScript.Convert.ToString(GetItem(row, 1, engine), true) + ".";
        }

        private static string HtmlText(object value, Microsoft.JScript.Vsa.VsaEngine engine) {
            System.Text.StringBuilder text = null;
            Echo(ref text, value, engine);
            if (text == null) {
                return "";
            }
            // & is replaced first so the entities added by the later replacements are not escaped
            // a second time. For example, a<"b" becomes a&lt;&quot;b&quot;.
            return text.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
        }

        /// <summary>
        /// Reads one column by calling the row as a function with the index as its only argument,
        /// through late binding.
        /// </summary>
        private static object GetItem(object row, int index, Microsoft.JScript.Vsa.VsaEngine engine) {
            return Microsoft.JScript.LateBinding.CallValue(null, row, new object[] {
                        index}, false, true, engine);
        }

        private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name, Microsoft.JScript.Convert.ToObject(target, engine));
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Writes to the Value member of a variable object, and the assignment is resolved at run
        /// time.
        /// </summary>
        private static void SetValue(object variable, object value, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(variable, engine));
            binding.SetValue(value);
        }

        /// <summary>
        /// Turns a value into text by its JScript type. Strings pass through unchanged, booleans
        /// become "true" or "false", undefined and DBNull become "", and any other value uses its
        /// ToString.
        /// </summary>
        private static void Echo(ref System.Text.StringBuilder echoCode, object expr, Microsoft.JScript.Vsa.VsaEngine engine) {
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = new Microsoft.JScript.LateBinding("ToString", Microsoft.JScript.Convert.ToObject(expr, engine)).Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        expr = new Microsoft.JScript.LateBinding("ToString", Microsoft.JScript.Convert.ToObject(expr, engine)).Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // The builder is created lazily, which lets callers treat a null builder as meaning
            // nothing was written.
            if (echoCode == null) {
                echoCode = new System.Text.StringBuilder();
            }
            echoCode.Append(expr);
        }
    }
}
