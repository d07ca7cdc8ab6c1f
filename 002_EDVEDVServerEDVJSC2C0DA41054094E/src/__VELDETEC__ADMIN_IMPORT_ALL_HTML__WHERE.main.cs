/*
 * Renders the administration page that lists the import definitions found in
 * ADMIN.IMPORT.ALL.DATATABLE as an HTML form, followed by the links to run the import and to see
 * the list of imports. Where pushes a JScript stack frame, declares the script helpers (echo,
 * edvar and the others) as ScriptFunction objects, stores them and the call's arguments in that
 * frame's slots, and then writes the page through echo. Every variable lookup, member read,
 * indexer and enumeration goes through the private late-binding helpers. Those helpers take their
 * "this" from the engine's top scope, so they must be called only while Where's frame is pushed.
 * The page text builds up in the StringBuilder that echo keeps in frame slot 3, and Where returns
 * that text, or DBNull when nothing was echoed.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE : JSCVariable {
        
        /// <summary>
        /// No text of this script was kept. It is written from what reads its form (SELECTED.UPDATEDATATABLE: one value a row
        /// in SELECTED, FILES, PURGES, SYNCHROS), the rows of ALL.DATATABLE and the pages it leads to (IMPORT.ONE,
        /// IMPORTATION with its CONFIRMPURGES.CHECK, IMPORT.TABLE).
        /// </summary>
        public static object _edvjsc_source = "edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE.OPEN\").Value = true;\r\n" +
            "var varSelected = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED\");\r\n" +
            "var varInner = edvar(\".{VELDETEC}.ADMIN.INNER.@\");\r\n" +
            "echo(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\">\\r\\n<fieldset><legend>Importations des données</legend>\\r\\n\");\r\n" +
            "echo(\"<input type=\\\"hidden\\\" name=\\\"\" + edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.UPDATEDATATABLE\").Name + \"\\\" value=\\\"1\\\"/>\\r\\n\");\r\n" +
            "echo(\"<table class=\\\"EDVDataTable\\\">\\r\\n<thead><tr>\\r\\n\\t<th>Importer</th>\\r\\n\\t<th>Données</th>\\r\\n\\t<th>Fichier</th>\\r\\n\\t<th>Purger</th>\\r\\n\\t<th>Synchroniser</th>\\r\\n</tr></thead>\\r\\n<tbody>\\r\\n\");\r\n" +
            "for(var lRow in edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE\").Rows){\r\n" +
            "\techo(\"<tr><td><input type=\\\"hidden\\\" name=\\\"\" + varSelected.Name + \"\\\" value=\\\"\" + (lRow[\"Selected\"] ? \"true\" : \"false\") + \"\\\"/>\"\r\n" +
            "\t\t+ \"<input type=\\\"checkbox\\\"\" + (lRow[\"Selected\"] ? \" checked=\\\"checked\\\"\" : \"\") + \" onclick=\\\"this.previousSibling.value = this.checked;\\\"/></td>\\r\\n\");\r\n" +
            "\tvar lsTitre = edv.Veldetec.terme(lRow[\"Titre\"]);\r\n" +
            "\techo(\"\\t<td><a href=\\\"?\" + varInner.Name + \"=\" + edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE\").Name\r\n" +
            "\t\t+ \"&\" + edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.IDETAT\").Name + \"=\" + lRow[\"IdEtat\"] + \"\\\">\"\r\n" +
            "\t\t+ edvTools.EscapeHtml(lsTitre != \"?\" ? lsTitre : lRow[\"Titre\"]) + \"</a></td>\\r\\n\");\r\n" +
            "\techo(\"\\t<td><input name=\\\"\" + varSelected[\"Files\"].Name + \"\\\" value=\\\"\" + edvTools.EscapeHtml(lRow[\"FileName\"]) + \"\\\" size=\\\"40\\\"/></td>\\r\\n\");\r\n" +
            "\techo(\"\\t<td><input type=\\\"hidden\\\" name=\\\"\" + varSelected[\"Purges\"].Name + \"\\\" value=\\\"\" + (lRow[\"Purge\"] ? \"true\" : \"false\") + \"\\\"/>\"\r\n" +
            "\t\t+ \"<input type=\\\"checkbox\\\"\" + (lRow[\"Purge\"] ? \" checked=\\\"checked\\\"\" : \"\") + \" onclick=\\\"this.previousSibling.value = this.checked;\\\"/></td>\\r\\n\");\r\n" +
            "\techo(\"\\t<td><input type=\\\"hidden\\\" name=\\\"\" + varSelected[\"Synchros\"].Name + \"\\\" value=\\\"\" + (lRow[\"Synchroniser\"] ? \"true\" : \"false\") + \"\\\"/>\"\r\n" +
            "\t\t+ \"<input type=\\\"checkbox\\\"\" + (lRow[\"Synchroniser\"] ? \" checked=\\\"checked\\\"\" : \"\") + \" onclick=\\\"this.previousSibling.value = this.checked;\\\"/></td>\\r\\n</tr>\\r\\n\");\r\n" +
            "}\r\n" +
            "echo(\"</tbody></table>\\r\\n<input type=\\\"submit\\\" value=\\\"Enregistrer\\\"/>\\r\\n</fieldset></form>\\r\\n\");\r\n" +
            "echo(\"<p><a href=\\\"?\" + edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES.CHECK\").Name + \"=true&\"\r\n" +
            "\t+ varInner.Name + \"=\" + edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION\").Name + \"\\\">Importer les données sélectionnées</a>\"\r\n" +
            "\t+ \"&nbsp;&nbsp;&nbsp;-&nbsp;&nbsp;&nbsp;<a href=\\\"?\" + varInner.Name + \"=\" + edvar(\".{VELDETEC}.ADMIN.IMPORT.TABLE\").Name + \"\\\">Liste des importations</a></p>\\r\\n\");\r\n";
        
        /// <summary>
        /// The script was written with the class, not compiled from a stored text: no compile time is known.
        /// </summary>
        public const double _edvjsc_time = 0;
        
        public static int _edvjsc_line = 0;
        
        private void kil() {
        }
        
        /// <summary>
        /// Binds the script to its variable (a WHERE script to the variable it computes); a DBNull variable leaves it unbound.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.kil();
            EDV.EDVInterfaces.IVariable parent;
            // me becomes the parent of v, the variable whose WHERE script this is, not v itself.
            base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // JScriptEquals is JScript's loose == and not C# reference equality. When it holds, me
            // keeps the parent but the parent's jscObject is not set.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            // Set last, after me is assigned, so the parent's jscObject points to this object only
            // once me refers to it.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// The list of the table imports (ADMIN.IMPORT.ALL.DATATABLE): per import its switch, title (linked to its preview),
        /// file, purge and synchronise switches, in a form whose lists SELECTED.UPDATEDATATABLE writes back; then the link
        /// that starts the import.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // This one engine is passed to every helper below and to every script function
            // declared here, so all of them act on the frame pushed next.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Slot order is a contract. Slots 0 to 2 hold the parameters, 3 holds the echo buffer,
            // 4 to 15 the helpers, 16 and 17 session and arguments, 18 the return value, and 19 to
            // 22 the script's own locals. The locals[] writes below and the read of slot 3 at the
            // end use these indexes, so adding or reordering a field means changing them too.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                    new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                    new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                    new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                    new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                    new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                    new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                    new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                    new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                    new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                    new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                    new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18),
                    new Microsoft.JScript.JSLocalField("varSelected", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("varInner", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("lsTitre", typeof(object).TypeHandle, 22)}, engine);
            // The finally block pops the frame even when a helper or lookup throws. Otherwise the
            // frame would stay on the engine's scope stack, and later calls that take the default
            // "this" from the top scope would resolve against it.
            try {
                // This is the live slot array of the frame just pushed. Writing to it here is what
                // lets the script functions declared below read edvClient, edvJSData and
                // _echocode.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // echo turns expr into text by its JScript type: a string stays as it is, a
                // boolean becomes "true" or "false", undefined and null become empty, and anything
                // else uses ToString. It creates the builder on its first call and then appends,
                // with a line break only when newLine is true. For example, echo(null) appends
                // nothing but still creates the builder, so Where then returns "" rather than
                // DBNull.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                        "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Runs the code of pvar through edvServer.edvcode and echoes the result. When args
                // is undefined (the === test) it reuses this call's edvJSData; otherwise it wraps
                // args in a new EDVJSData.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                        "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Double indirection: the value of the variable named pvarlink is itself a
                // variable name. psubvar is appended unless that name already ends with it, and
                // then that variable's code is run and echoed. For example, value ".A.B" with
                // psubvar ".C" gives ".A.B.C", and value ".A.B.C" stays unchanged.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                        "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Same indirection as edvechocodelinked, but psubvar is appended with no EndsWith
                // test and the code's result is returned instead of echoed.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // When a sender is given, varName is looked up through the sender's indexer.
                // Otherwise it is resolved by name through edvServer with this call's client and
                // data. Its edvSender parameter hides the frame's edvSender, so the one-argument
                // calls made by Where never use the sender Where received.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Two lookups: the value of the variable named varLinkName, as a string, is the
                // name of the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns the Value of the variable named varName, resolved through edvServer with
                // this call's client and data.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns the variable's ValueSerialized, except that an array-typed serialized
                // value gives null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Same lookup rule as edvar, sender first and then the server, but it returns only
                // the variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Without newName it returns Variable.FromModel(source). With newName, the client
                // clones that result under the new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Returns the result of edvServer.edvcode for pvar, choosing the data the same way
                // as edvechocode: the current edvJSData when args is undefined, otherwise a new
                // EDVJSData built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Loops for as long as EDVDebug.Pause returns text. Each text is evaluated, and
                // its result, or "Error : " followed by the message, becomes localValues for the
                // next Pause call. The loop ends when Pause returns null. A null edvJSData gives
                // debug id 0, and a missing thisObject falls back to this.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:0", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session and arguments are null when the client or the data compares loosely
                // equal to DBNull. Otherwise they hold the client's jsObject and the data's
                // Arguments.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Slots 0 to 2 mirror the parameters, so the script functions that read edvClient
                // and edvJSData from the frame see this call's values. Slot 3 is left as it is so
                // that echo creates the builder when it is first needed.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[4] = echo;
                locals[5] = edvechocode;
                locals[6] = edvechocodelinked;
                locals[7] = edvcodelinked;
                locals[8] = edvar;
                locals[9] = edvarlinked;
                locals[10] = edvarvalue;
                locals[11] = edvarvalueserialized;
                locals[12] = edvarname;
                locals[13] = edvnew;
                locals[14] = edvcode;
                locals[15] = edvDebugPause;
                locals[16] = session;
                locals[17] = arguments;
                // The script's locals live in C# variables. Of them, only lRow is also copied into
                // its frame slot, in the loop below.
                object varSelected = null, varInner = null, lRow = null, lsTitre = null;
                // In the script's order, DATATABLE.OPEN is set to true first, before the table's
                // Rows are read below.
                SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE.OPEN"), "Value", true);
                varSelected = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED");
                varInner = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.INNER.@");
                // The names of SELECTED and INNER are read once and reused for every row and every
                // link.
                string selectedName = Microsoft.JScript.Convert.ToString(GetLateMember(engine, varSelected, "Name"), true);
                string innerName = Microsoft.JScript.Convert.ToString(GetLateMember(engine, varInner, "Name"), true);
                // The form has no action attribute, so the browser posts it back to the current
                // page URL.
                CallScriptFunction(engine, echo, "<form class=\"EDVVisual\" method=\"post\">\r\n<fieldset><legend>Importations des données</legend>\r\n");
                // The form posts one value a row for each list (SELECTED, its FILES, PURGES and SYNCHROS), then UPDATEDATATABLE
                // writes them into the rows.
                CallScriptFunction(engine, echo, "<input type=\"hidden\" name=\"" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.UPDATEDATATABLE"), "Name"), true) + "\" value=\"1\"/>\r\n");
                // Five header columns, which match the five cells that each row writes below.
                CallScriptFunction(engine, echo, "<table class=\"EDVDataTable\">\r\n<thead><tr>\r\n\t<th>Importer</th>\r\n\t<th>Données</th>\r\n\t<th>Fichier</th>\r\n\t<th>Purger</th>\r\n\t<th>Synchroniser</th>\r\n</tr></thead>\r\n<tbody>\r\n");
                // JScript for-in over the table's Rows, with lRow as each row. An empty table
                // gives only the header and an empty tbody; the submit button and the links are
                // still written.
                System.Collections.IEnumerator rows = ForInEnumerator(engine, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE"), "Rows"));
                while (rows.MoveNext()) {
                    lRow = rows.Current;
                    // Keeps frame slot 21 equal to the current row, as the script's lRow would be.
                    locals[21] = lRow;
                    // Every row posts under the same SELECTED name, so the post carries one value
                    // per row in row order. Only the hidden input has a name; the check box has
                    // none, and an unchecked box would post nothing, so the hidden field keeps the
                    // count equal to the number of rows.
                    CallScriptFunction(engine, echo, "<tr><td>" + CheckBox(engine, selectedName, GetLateIndexed(engine, lRow, "Selected")) + "</td>\r\n");
                    // terme is called with the row's Titre. A result of "?" makes the cell below
                    // fall back to the raw Titre.
                    lsTitre = CallLateMember(engine, GetLateMember(engine, edv, "Veldetec"), "terme", GetLateIndexed(engine, lRow, "Titre"));
                    // The link opens IMPORT.ONE in INNER and passes the row's IdEtat under
                    // IMPORT.ONE.IDETAT. For example, IdEtat 12 gives "?<INNER name>=<ONE
                    // name>&<IDETAT name>=12". Only the title goes through EscapeHtml; the names
                    // and IdEtat are inserted as they are.
                    CallScriptFunction(engine, echo, "\t<td><a href=\"?" + innerName + "=" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE"), "Name"), true)
                                + "&" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.IDETAT"), "Name"), true) + "=" + Microsoft.JScript.Convert.ToString(GetLateIndexed(engine, lRow, "IdEtat"), true) + "\">"
                                + EDV.edvTools.EscapeHtml(!Microsoft.JScript.Equality.JScriptEquals(lsTitre, "?") ? lsTitre : GetLateIndexed(engine, lRow, "Titre")) + "</a></td>\r\n");
                    // A text input under the FILES name in every row, so the file names are posted
                    // one per row, in the same order as SELECTED, even when empty. The row's
                    // FileName is escaped for use in the attribute.
                    CallScriptFunction(engine, echo, "\t<td><input name=\"" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, GetLateIndexed(engine, varSelected, "Files"), "Name"), true) + "\" value=\"" + EDV.edvTools.EscapeHtml(GetLateIndexed(engine, lRow, "FileName")) + "\" size=\"40\"/></td>\r\n");
                    // The Purge flag of the row posts under the PURGES name, one value per row, in
                    // the same way as the Importer column.
                    CallScriptFunction(engine, echo, "\t<td>" + CheckBox(engine, Microsoft.JScript.Convert.ToString(GetLateMember(engine, GetLateIndexed(engine, varSelected, "Purges"), "Name"), true), GetLateIndexed(engine, lRow, "Purge")) + "</td>\r\n");
                    // The row's Synchroniser flag posts under the SYNCHROS name, one value per
                    // row, and this cell closes the row.
                    CallScriptFunction(engine, echo, "\t<td>" + CheckBox(engine, Microsoft.JScript.Convert.ToString(GetLateMember(engine, GetLateIndexed(engine, varSelected, "Synchros"), "Name"), true), GetLateIndexed(engine, lRow, "Synchroniser")) + "</td>\r\n</tr>\r\n");
                }
                // The form ends here, so the links written next sit outside it: following them
                // does not post any unsaved edits.
                CallScriptFunction(engine, echo, "</tbody></table>\r\n<input type=\"submit\" value=\"Enregistrer\"/>\r\n</fieldset></form>\r\n");
                // The import page asks first to confirm the purges (CONFIRMPURGES.CHECK), then runs DOWORK.
                CallScriptFunction(engine, echo, "<p><a href=\"?" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES.CHECK"), "Name"), true) + "=true&"
                            + innerName + "=" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION"), "Name"), true) + "\">Importer les données sélectionnées</a>"
                            + "&nbsp;&nbsp;&nbsp;-&nbsp;&nbsp;&nbsp;<a href=\"?" + innerName + "=" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.TABLE"), "Name"), true) + "\">Liste des importations</a></p>\r\n");
                // Reads the builder that echo stored in frame slot 3. Where echoes on every path,
                // so DBNull is returned only if no echo took place.
                System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(locals[3]));
                if (_echocode != null)
                    return _echocode.ToString();
                return System.DBNull.Value;
            }
            finally {
                // Pairs with PushStackFrameForMethod at the start of Where.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Reads target.name at run time, as the script's obj.name does. The target is first
        /// converted to a JScript object with the engine.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Follows a chain of member names. Each name is read on the result of the previous one.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Assigns value to target.name at run time, after the same conversion to a JScript object.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls the method target.name(args) through late binding, as the script's obj.name(...)
        /// does.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Does JScript bracket access target[index]. The default "this" comes from the engine's
        /// top scope, so this must be called while Where's frame is pushed.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Sets the indexed property target[index] to value, using a single index.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a script function value with args, taking "this" from the top scope. Parameters
        /// left out become undefined, which is how edvar's edvSender is undefined in the
        /// one-argument calls above.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Gives the enumerator of a JScript for-in over the collection, once it has been converted
        /// to a for-in object.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }

        /// <summary>
        /// A check box that posts "true" or "false" under the name through the hidden input before it, as the script
        /// writes it for each row.
        /// </summary>
        private static string CheckBox(Microsoft.JScript.Vsa.VsaEngine engine, string name, object value) {
            // JScript truthiness: undefined, null, 0, "" and false give false, and any non-empty
            // string, even "false", gives true.
            bool on = Microsoft.JScript.Convert.ToBoolean(value, true);
            // The onclick copies the checked state into previousSibling. This works only because
            // the hidden input comes immediately before the check box with nothing between them,
            // which this concatenation ensures.
            return "<input type=\"hidden\" name=\"" + name + "\" value=\"" + (on ? "true" : "false") + "\"/>"
                + "<input type=\"checkbox\"" + (on ? " checked=\"checked\"" : "") + " onclick=\"this.previousSibling.value = this.checked;\"/>";
        }
    }
}
