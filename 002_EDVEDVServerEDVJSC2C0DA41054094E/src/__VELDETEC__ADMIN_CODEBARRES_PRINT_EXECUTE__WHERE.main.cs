/*
 * Renders a sheet of barcode labels as HTML from a table passed in the script arguments, then
 * either returns a print preview or converts the HTML to a PDF file and returns its relative path.
 * Where pushes a JScript stack frame, registers helper script functions in its slots, and
 * accumulates output in a StringBuilder held in slot 3 through echo. The C# loops track the grid
 * position in row and col and copy both into slots 23 and 24 before every addCell call, because
 * addCell reads row, col, format and nomCave from the frame. The frame is popped in a finally
 * block, so every exit path restores the engine's scope stack.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    public partial class __VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE {
        
        // Method 'Where'
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Slot indices into the frame's locals array, matching the positions declared in the
            // JSLocalField list below; a write to a wrong index would leave the script functions
            // reading a stale or unrelated value.
            const int echoCodeSlot = 3;
            const int formatSlot = 20;
            const int nomCaveSlot = 21;
            const int rowSlot = 23;
            const int colSlot = 24;
            // The engine that owns the scope stack; the frame pushed next and the late-bound
            // helpers at the end of the class all resolve through it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            object session = null;
            object arguments = null;
            System.Data.DataTable dt = null;
            object format = null;
            object nomCave = null;
            object row = null;
            object col = null;
            object nbEmpty = null;
            object i = null;
            int dtRowIndex = default(int);
            object dtRow = null;
            int nEx = default(int);
            EDV.edvPrint.PageSetupParams pageSetup = default(EDV.edvPrint.PageSetupParams);
            object dir = null;
            object pdfFile = null;
            object ex = null;
            // Pushes the method's frame with one JSLocalField per slot. The nested script
            // functions declare fields with the same names (_echocode, row, col, format, nomCave),
            // and the code depends on writes to these slots being what those functions see. Adding
            // a local means keeping its index and the locals[] writes in step.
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
                        new Microsoft.JScript.JSLocalField("dt", typeof(System.Data.DataTable).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("format", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField("nomCave", typeof(object).TypeHandle, 21),
                        new Microsoft.JScript.JSLocalField("addCell", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 22),
                        new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 23),
                        new Microsoft.JScript.JSLocalField("col", typeof(object).TypeHandle, 24),
                        new Microsoft.JScript.JSLocalField("nbEmpty", typeof(object).TypeHandle, 25),
                        new Microsoft.JScript.JSLocalField("i", typeof(object).TypeHandle, 26),
                        new Microsoft.JScript.JSLocalField("dtRowIndex", typeof(int).TypeHandle, 27),
                        new Microsoft.JScript.JSLocalField("dtRow", typeof(object).TypeHandle, 28),
                        new Microsoft.JScript.JSLocalField("nEx", typeof(int).TypeHandle, 29),
                        new Microsoft.JScript.JSLocalField("pageSetup", typeof(EDV.edvPrint.PageSetupParams).TypeHandle, 30),
                        new Microsoft.JScript.JSLocalField("dir", typeof(object).TypeHandle, 31),
                        new Microsoft.JScript.JSLocalField("pdfFile", typeof(object).TypeHandle, 32),
                        new Microsoft.JScript.JSLocalField("ex:634", typeof(object).TypeHandle, 33)}, engine);
            try {
                // The locals array of the frame just pushed; every later locals[n] write updates
                // state that the script functions read.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // echo turns its argument into text (booleans become "true" or "false", undefined
                // and null become empty, other values use ToString) and appends it to _echocode.
                // The builder is created on first use, so slot 3 stays null until something is
                // echoed. For example, echo(true) appends "true", and echo(x, true) also appends a
                // line break.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, 
                            @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Evaluates the code of pvar through edvServer.edvcode for the current client and
                // echoes the result. It reuses the caller's edvJSData unless args is supplied, in
                // which case args is wrapped in a new EDVJSData.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, 
                            @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Two-step lookup: the value of the variable pvarlink is taken as another
                // variable's name, psubvar is appended unless the name already ends with it, and
                // that variable's code is echoed. For example, a value "A.B" with psubvar ".X"
                // gives "A.B.X", and a value "A.B.X" is left as is.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, 
                            @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Like edvechocodelinked, but psubvar is always appended and the evaluated result
                // is returned instead of echoed.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                            @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // With an edvSender, the name is resolved by indexing that variable; without one,
                // it goes through the server lookup for the current client. Every call in Where
                // passes only a name, so those calls use the server lookup.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                            @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Double indirection: the value of varLinkName names the variable that is
                // returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
                            @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns the Value of the named variable as it is, with no conversion.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
                            @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns the serialized value of the named variable, or null when that value is
                // an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                            @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns the Name of the resolved variable, looked up the same way as in edvar.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                            @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Without newName, returns Variable.FromModel(source); with newName, that result
                // is cloned into the current client under the new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, 
                            @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns the evaluated code of pvar, with the same args handling as edvechocode.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                            @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Loops for as long as EDVDebug.Pause returns a string. Each string is evaluated,
                // and the result, or "Error : " plus the message, becomes localValues for the next
                // pause. The debug id is 0 when there is no edvJSData, and the function's own this
                // is used when no thisObject is given.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:633", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, 
                            @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Writes one label cell as a div carrying row and col attributes. With a data row,
                // it adds the cellar name when format.cave.visible is set, then ligne1 and ligne2.
                // Ligne1 appears in ligne1 only when Ligne2 is also filled; otherwise ligne2 shows
                // it. For example, a row with only Ligne1 "X" yields ligne1 "&nbsp;" and ligne2
                // "X". A non-empty Code is written between asterisks in code, in code double when
                // format.code.double is set, and in codeSub. Ligne3 is added when
                // format.ligne3.visible is set. Blank positions are passed DBNull.Value instead of
                // a row.
                Microsoft.JScript.ScriptFunction addCell = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_EXECUTE__WHERE).TypeHandle, "addCell", "AddCell", new string[] {
                            "dtRow"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("dtRow", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("col", typeof(object).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("format", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("nomCave", typeof(object).TypeHandle, 5)}, false, false, 
                            "function addCell(dtRow){\r\necho(\"<div row=\\\"\");\r\necho(row);" +
                                "\r\necho(\"\\\" col=\\\"\");\r\necho(col);\r\necho(\"\\\" class=\\\"etiquette\\\">\")" +
                                ";\r\nif(dtRow != null){\r\n\tif(format.cave.visible){\r\necho(\"<div class=\\\"ca" +
                                "ve\\\">\");\r\necho(nomCave);\r\necho(\"</div>\\r\\n\\t\");\r\n}\r\necho(\"<div cla" +
                                "ss=\\\"ligne1\\\">\");\r\necho(dtRow[\"Ligne2\"] ? dtRow[\"Ligne1\"] ? dtRow[\"Ligne1" +
                                "\"] : \"&nbsp;\" : \"&nbsp;\");\r\necho(\"</div>\\r\\n\\t<div class=\\\"ligne2\\\">\");" +
                                "\r\necho(dtRow[\"Ligne2\"] ? dtRow[\"Ligne2\"] : dtRow[\"Ligne1\"] ? dtRow[\"Ligne1" +
                                "\"] : \"&nbsp;\");\r\necho(\"</div>\\r\\n\\t\");\r\nif(dtRow[\"Code\"]) {\r\necho(\"" +
                                "<div class=\\\"code\\\">*\");\r\necho(dtRow[\"Code\"]);\r\necho(\"*</div>\\r\\n\\t\\t\");" +
                                "\r\nif(format.code[\"double\"]){\r\necho(\"<div class=\\\"code double\\\">*\");\r\necho(d" +
                                "tRow[\"Code\"]);\r\necho(\"*</div>\\r\\n\\t\\t\");\r\n}\r\necho(\"<div class=\\\"codeSub" +
                                "\\\">*\");\r\necho(dtRow[\"Code\"]);\r\necho(\"*</div>\\r\\n\\t\");\r\n}\r\n\tif(format." +
                                "ligne3.visible){\r\necho(\"<div class=\\\"ligne3\\\">\");\r\necho(dtRow[\"Ligne3\"]);" +
                                "\r\necho(\"</div>\\r\\n\\t\");\r\n}\r\n}\r\necho(\"</div>\");\r\n}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // session and arguments stay null when there is no client or no script data, and
                // the check below turns the latter case into an early return.
                session = (edvClient != null ? edvClient.jsObject : null);
                arguments = (edvJSData != null ? edvJSData.Arguments : null);
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // Clearing slot 3 makes the first echo start a fresh builder for this call.
                locals[echoCodeSlot] = null;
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
                locals[22] = addCell;
                // JScript truthiness, so null or undefined arguments return the message text at
                // once and no HTML is produced.
                if (!Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                    return "arguments manquants";
                }
                System.Exception dtError = null;
                // arguments.data is a serialized table, parsed into a DataTable that addCell later
                // indexes by the column names Ligne1, Ligne2, Ligne3 and Code.
                dt = EDV.edvTools.DataTableFromStringTry(Microsoft.JScript.Convert.ToString(this.GetLateMember(arguments, "data"), true), ref dtError);
                locals[19] = dt;
                // Value is invoked as a member call. The resulting format object supplies
                // cave.visible, cave.year, code.double, ligne3.visible, page.cols and page.rows to
                // the code below and to addCell.
                format = this.CallLateMember(this.CallScriptFunction(edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.JSO"}), "Value", new object[0]);
                locals[formatSlot] = format;
                nomCave = this.GetLateMember(this.CallScriptFunction(edvar, new object[] {
                                    ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT.NOM"}), "Value");
                // When format.cave.year is truthy, the cellar name is suffixed with " - " and the
                // four-digit current year taken from the server clock.
                if (Microsoft.JScript.Convert.ToBoolean(this.GetLateMember(this.GetLateMember(format, "cave"), "year"), true)) {
                    string libelleCC = Microsoft.JScript.Convert.ToString(nomCave, true);
                    string Separator = " - ";
                    string systemDateYear = System.DateTime.Now.Year.ToString();
                    nomCave = Microsoft.JScript.Plus.DoOp(libelleCC, (Separator + systemDateYear));
                }
                // Stored only after the optional year suffix, so addCell prints the final text.
                locals[nomCaveSlot] = nomCave;
                object cssVariable = this.CallScriptFunction(edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.CODEBARRES.PRINT.CSS"});
                Microsoft.JScript.JSObject cssFormat = engine.GetOriginalObjectConstructor().ConstructObject();
                cssFormat.SetMemberValue2("format", format);
                // The CSS variable's Where receives the caller's arguments merged with an object
                // holding format, so the stylesheet can depend on the label format. It is echoed
                // first, so it comes before the label markup in the output.
                object css = this.CallLateMember(cssVariable, "Where", new object[] {
                                    EDV.EDVServer.edvjs.Extend(new object[] { arguments, cssFormat })});
                this.CallScriptFunction(echo, new object[] {
                                    css});
                this.CallScriptFunction(echo, new object[] {
                                    "\r\n"});
                // Opens the container for every cell; it is closed once the padding of the last
                // line is done.
                this.CallScriptFunction(echo, new object[] {
                                    "\r\n<div class=\"pageEtiquette\">"});
                // The position starts one column before the first cell: each pass increments col
                // before drawing, so the first cell lands on row 1, col 1 and never triggers a
                // line break.
                row = 1;
                col = 0;
                double startRow = Microsoft.JScript.Convert.ToInt32(this.GetLateMember(this.GetLateMember(arguments, "start"), "row"));
                double pageCols = Microsoft.JScript.Convert.ToNumber(this.GetLateMember(this.GetLateMember(format, "page"), "cols"));
                int startCol = Microsoft.JScript.Convert.ToInt32(this.GetLateMember(this.GetLateMember(arguments, "start"), "col"));
                // Number of positions to leave blank before the first label. Example: page.cols 3,
                // start row 2 and col 2 gives (1 × 3) + 2 − 1 = 4 blanks, filling row 1 and the
                // first cell of row 2. With start 1,1 the count is 0.
                nbEmpty = (((startRow - 1) * pageCols) + startCol) - 1;
                i = 1;
                // Advances one position per blank cell. When col goes past page.cols it wraps to
                // col 1 of the next row, and a line break is echoed before the new row's first
                // cell. When row goes past page.rows, a page-break paragraph is echoed instead and
                // row restarts at 1.
                for (; (Microsoft.JScript.Convert.ToNumber(i) <= Microsoft.JScript.Convert.ToNumber(nbEmpty));) {
                    col = Microsoft.JScript.Convert.ToNumber(col) + 1;
                    if (Microsoft.JScript.Convert.ToNumber(col) > Microsoft.JScript.Convert.ToNumber(this.GetLateMember(this.GetLateMember(format, "page"), "cols"))) {
                        col = 1;
                        row = Microsoft.JScript.Convert.ToNumber(row) + 1;
                        if (Microsoft.JScript.Convert.ToNumber(row) > Microsoft.JScript.Convert.ToNumber(this.GetLateMember(this.GetLateMember(format, "page"), "rows"))) {
                            this.CallScriptFunction(echo, new object[] {
                                                @"<p style=""page-break-before: always"">&nbsp;</p>"});
                            row = 1;
                        }
                        else {
                            this.CallScriptFunction(echo, new object[] {
                                                "<br/>"});
                        }
                    }
                    // addCell reads row and col from the frame, not from these C# variables, so
                    // both are copied in before each call.
                    locals[rowSlot] = row;
                    locals[colSlot] = col;
                    this.CallScriptFunction(addCell, new object[] {
                                        System.DBNull.Value});
                    i = Microsoft.JScript.Convert.ToNumber(i) + 1;
                }
                // The position is carried over from the blank pass, so the first increment in the
                // label loop wraps the same way and lands exactly on start.col of start.row. With no
                // blank cell it is set from the start arguments: col is one less than startCol.
                if (Microsoft.JScript.Convert.ToNumber(nbEmpty) <= 0) {
                    // Example: start row 3, col 1 gives col 0 and row 3, so the first label's
                    // increment puts it on col 1 of row 3.
                    col = ((double)Microsoft.JScript.Convert.ToInt32(this.GetLateMember(this.GetLateMember(arguments, "start"), "col"))) - 1;
                    row = Microsoft.JScript.Convert.ToInt32(this.GetLateMember(this.GetLateMember(arguments, "start"), "row"));
                }
                // dtRowIndex counts processed rows; nothing else in Where reads it.
                dtRowIndex = 0;
                dtRow = null;
                // Values of the four label columns are HTML-encoded in place before rendering,
                // because addCell echoes them straight into the markup. Columns missing from the
                // table and values that are not strings, such as DBNull, are left untouched.
                string[] labelColumns = new string[] { "Ligne1", "Ligne2", "Ligne3", "Code" };
                foreach (System.Data.DataRow labelRow in dt.Rows) {
                    foreach (string labelColumn in labelColumns) {
                        if (dt.Columns.Contains(labelColumn) && labelRow[labelColumn] is string) {
                            labelRow[labelColumn] = System.Net.WebUtility.HtmlEncode((string)labelRow[labelColumn]);
                        }
                    }
                }
                // Rows are walked through the JScript for-in enumerator, and each entry is handed
                // to addCell, which indexes it by column name.
                System.Collections.IEnumerator dtRows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(dt.Rows, engine));
                for (; dtRows.MoveNext();) {
                    dtRow = dtRows.Current;
                    nEx = 0;
                    // Each row is printed nbEx times, and nbEx is re-read from arguments on every
                    // pass. Example: nbEx 2 with three rows gives six cells. A missing nbEx
                    // converts to NaN, the comparison is false, and no copy is printed.
                    for (; (nEx < Microsoft.JScript.Convert.ToNumber(this.GetLateMember(arguments, "nbEx")));) {
                        col = Microsoft.JScript.Convert.ToNumber(col) + 1;
                        // The wrap and page-break rule is the same as in the blank pass, so labels
                        // continue on the grid exactly where the blanks stopped.
                        if (Microsoft.JScript.Convert.ToNumber(col) > Microsoft.JScript.Convert.ToNumber(this.GetLateMember(this.GetLateMember(format, "page"), "cols"))) {
                            col = 1;
                            row = Microsoft.JScript.Convert.ToNumber(row) + 1;
                            if (Microsoft.JScript.Convert.ToNumber(row) > Microsoft.JScript.Convert.ToNumber(this.GetLateMember(this.GetLateMember(format, "page"), "rows"))) {
                                this.CallScriptFunction(echo, new object[] {
                                                    @"<p style=""page-break-before: always"">&nbsp;</p>"});
                                row = 1;
                            }
                            else {
                                this.CallScriptFunction(echo, new object[] {
                                                    "<br/>"});
                            }
                        }
                        locals[rowSlot] = row;
                        locals[colSlot] = col;
                        this.CallScriptFunction(addCell, new object[] {
                                            dtRow});
                        nEx = (nEx + 1);
                    }
                    dtRowIndex = (dtRowIndex + 1);
                }
                // Fills the rest of the last line with blank cells. Example: page.cols 4 and a
                // last label at col 2 gives two padding cells; a line that ended on the last
                // column gets none. Row and col are not advanced here, so each padding cell
                // carries the last label's attributes.
                i = col;
                for (; (Microsoft.JScript.Convert.ToNumber(i) < Microsoft.JScript.Convert.ToNumber(this.GetLateMember(this.GetLateMember(format, "page"), "cols")));) {
                    locals[rowSlot] = row;
                    locals[colSlot] = col;
                    this.CallScriptFunction(addCell, new object[] {
                                        System.DBNull.Value});
                    i = Microsoft.JScript.Convert.ToNumber(i) + 1;
                }
                this.CallScriptFunction(echo, new object[] {
                                    "</div>"});
                // The page setup comes from evaluating the PAGESETUP variable's code as text. It
                // is parsed with no variable or client attached and is used only for the PDF
                // conversion.
                string pageSetupText = Microsoft.JScript.Convert.ToString(this.CallScriptFunction(edvcode, new object[] {
                                    ".{VELDETEC}.ADMIN.CODEBARRES.PRINT.PAGESETUP"}), true);
                pageSetup = new EDV.edvPrint.PageSetupParams(pageSetupText, (EDV.EDVInterfaces.IVariable)null, (EDV.EDVInterfaces.IClient)null);
                // The web root is read from the sender variable itself, not through the edvar
                // helper.
                EDV.EDVInterfaces.IVariable edvRootPath = edvSender[".{SYS}.Web.RootPath"];
                dir = edvRootPath.Value;
                // Builds the output path as the web root, then temp, then the sender name as
                // returned by NameWithoutDomClient minus its first character, then the client id
                // and ".pdf". Example: root "C:\site", stripped name ".A.B" and client 42 give
                // "C:\site\temp\A.B.42.pdf". The client id keeps each client's file separate.
                pdfFile = Microsoft.JScript.Convert.ToString(dir, true) + "\\temp\\" + EDV.edvTools.NameWithoutDomClient(edvSender.Name).Substring(1) + "." + edvClient.ClientID.ToString() + ".pdf";
                // A truthy preview returns the print variable's result directly. The label HTML
                // and the preview flag are passed to it, and no PDF is written.
                if (Microsoft.JScript.Convert.ToBoolean(this.GetLateMember(arguments, "preview"), true)) {
                    object printVariable = this.CallScriptFunction(edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.CODEBARRES.PRINT"});
                    Microsoft.JScript.JSObject printOptions = engine.GetOriginalObjectConstructor().ConstructObject();
                    // The cast relies on slot 3 already holding a builder, which the CSS echo
                    // above guarantees.
                    printOptions.SetMemberValue2("inner", ((System.Text.StringBuilder)(locals[echoCodeSlot])).ToString());
                    printOptions.SetMemberValue2("preview", this.GetLateMember(arguments, "preview"));
                    return this.CallLateMember(printVariable, "Where", new object[] {
                                        printOptions,
                                        edvClient});
                }
                // The PDF branch calls the same print variable without the preview flag and
                // converts the returned HTML to the file at pdfFile. Any failure along the way
                // falls into the catch below.
                try {
                    object printVariable = this.CallScriptFunction(edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.CODEBARRES.PRINT"});
                    Microsoft.JScript.JSObject printOptions = engine.GetOriginalObjectConstructor().ConstructObject();
                    printOptions.SetMemberValue2("inner", ((System.Text.StringBuilder)(locals[echoCodeSlot])).ToString());
                    string html = Microsoft.JScript.Convert.ToString(this.CallLateMember(printVariable, "Where", new object[] {
                                        printOptions,
                                        edvClient}), true);
                    EDV.edvPrint.HtmlToPdf(html, Microsoft.JScript.Convert.ToString(pdfFile, true), pageSetup);
                    // Clearing the builder drops the label HTML, so the response holds only the
                    // path or the error message echoed next.
                    locals[echoCodeSlot] = null;
                    // A missing file after conversion is reported with the EXECUTE variable's
                    // name. The same message is also stored in edvServer.Error.
                    if (System.IO.File.Exists(Microsoft.JScript.Convert.ToString(pdfFile, true)) == false) {
                        object executeVariable = this.CallScriptFunction(edvar, new object[] {
                                            ".{VELDETEC}.ADMIN.CODEBARRES.PRINT.EXECUTE"});
                        this.CallScriptFunction(echo, new object[] {
                                            EDV.EDVServer.edvServer.Error = (Microsoft.JScript.Convert.ToString(this.GetLateMember(executeVariable, "Name"), true) + (" : " + (Microsoft.JScript.Convert.ToString(pdfFile, true) + " n\'a pas été créé !")))});
                    }
                    else {
                        // Returns the path relative to the web root with forward slashes; the +1
                        // skips the separator after the root. Example: "C:\site\temp\A.B.42.pdf"
                        // under "C:\site" becomes "temp/A.B.42.pdf".
                        this.CallScriptFunction(echo, new object[] {
                                            Microsoft.JScript.Convert.ToString(pdfFile, true).Substring(Microsoft.JScript.Convert.ToString(dir, true).Length + 1).Replace("\\", "/")});
                    }
                }
                catch (System.Exception caught) {
                    // The exception is turned into a JScript value, and the accumulated HTML is
                    // discarded. The message then includes that value, the sender name and the
                    // arguments as JSON, and is stored in edvServer.Error as well as echoed.
                    ex = Microsoft.JScript.Try.JScriptExceptionValue(caught, engine);
                    locals[echoCodeSlot] = null;
                    this.CallScriptFunction(echo, new object[] {
                                        EDV.EDVServer.edvServer.Error = ("edvStat.pdf : Erreur " + Microsoft.JScript.Convert.ToString(ex, true) + "\r\n" + edvSender.Name + "\r\n" + EDV.EDVServer.edvjs.json(arguments, false))});
                }
                // Ends the response with a line break. Because echo creates the builder when
                // needed, slot 3 holds text from here on.
                this.CallScriptFunction(echo, new object[] {
                                    "\r\n"});
                if (locals[echoCodeSlot] != null) {
                    return ((System.Text.StringBuilder)(locals[echoCodeSlot])).ToString();
                }
                return System.DBNull.Value;
            }
            finally {
                // Pops the frame pushed at the start; this runs on the early returns and on
                // exceptions as well.
                engine.PopScriptObject();
            }
        }
        
        /// <summary>
        /// Calls a script function late-bound, using the default this object of the scope now on
        /// top of the stack, which is the frame pushed by Where.
        /// </summary>
        private object CallScriptFunction(Microsoft.JScript.ScriptFunction function, object[] args) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            object thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
        }
        
        /// <summary>
        /// Reads a member by name through JScript late binding after wrapping target as a script
        /// object. This is how plain objects, JScript objects and variables are all read by the
        /// same path.
        /// </summary>
        private object GetLateMember(object target, string name) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Invokes a named member with the given arguments through late binding; Where uses it to
        /// call Value on the format variable and Where on the CSS and print variables.
        /// </summary>
        private object CallLateMember(object target, string name, object[] args) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }
    }
}
