/*
 * Builds an XHTML page as one string for an EDV server variable, using the JScript engine's stack
 * frames. Where pushes a frame whose numbered slots hold the client, the call data, an output
 * buffer and a set of script helper functions. It writes markup through echo, which appends to the
 * buffer in slot 3, and pulls in CSS, HEAD and body fragments through edvechocode, which renders
 * another variable and echoes the result. The static helpers find this shared state by reading the
 * parent frame's slots by index. The page holds either just the fragment named by
 * arguments.Main.Inner, or a header with a title above a body chosen from the sender.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    /// <summary>
    /// Holds the page script as text, plus two numeric fields, and renders the page when the server
    /// calls Where with a sender variable.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// The page script kept as a plain string. The C# code in this class never parses or runs
        /// it; Where carries out its steps directly.
        /// </summary>
        public static object _edvjsc_source = "var subVar;\r\necho(\"<!DOCTYPE html PUBLIC \\\"-//W3C//DTD XHTML 1.0 Transitional//EN\\\"\\r\\n\\t\\t\\tSYSTEM \\\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\\\">\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n\\r\\n<head>\");\r\n\r\necho(\"<meta http-equiv=\\\"X-UA-Compatible\\\" content=\\\"IE=edge,chrome=1\\\"/>\");\r\n\r\n\r\nvar edvRoot;\r\nif(arguments && arguments.Main && arguments.Main.Inner)\r\n\tedvRoot = edvTools.Domain(arguments.Main.Inner);\r\nelse if(edvSender.NameUpper.EndsWith(\"VISUAL.HTML.MAIN.HTML\"))\r\n\tedvRoot = edvSender.Name.Substring(0, edvSender.Name.Length - \"VISUAL.HTML.MAIN.HTML\".length);\r\nelse {\r\n\tsubVar = edvSender[\"..edvAppli\"];\r\n\tif(subVar != null)\r\n\t\tedvRoot = subVar.Domain;\r\n\telse\r\n\t\tedvRoot = edvTools.Domain(edvSender.Domain);\r\n}\r\necho(\"\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html;charset=utf-8\\\"/>\\r\\n<meta name=\\\"edvRoot\\\" content=\\\"\");\r\necho(edvRoot);\r\necho(\"\\\"/>\\r\\n\");\r\nsubVar = edvSender[\"..CSS\"];\r\n\tif(subVar == null) edvechocode(edv[\"{WEB}\"].CSS); else edvechocode(subVar);\r\n\tsubVar = edvSender[\"..HEAD\"];\r\n\tif(subVar == null) edvechocode(edv[\"{WEB}\"].HEAD); else edvechocode(subVar);\r\necho(\"<title>\");\r\nvar lTitle;\r\n\t\tsubVar = me[\"..Title\"];\r\n\t\tif(subVar == null)\r\n\t\t\tsubVar = me[\"..edvAppli.Title\"];\r\n\t\tif(subVar == null){\r\necho(\"JaldeVel\");\r\n} else {\r\n\t\t\tlTitle = subVar.Value;\r\necho(lTitle);\r\n}\r\necho(\"</title>\\r\\n</head>\\r\\n\\r\\n<body class=\\\"edv\\\">\\r\\n\");\r\nif(arguments && arguments.Main && arguments.Main.Inner){\r\necho(\"\\r\\n\\t<div id=\\\"MainInner\\\">\");\r\n\r\necho(\"\\r\\n\\t\\t\");\r\nedvechocode(edvSender[arguments.Main.Inner]);\r\necho(\"\\r\\n\\t</div>\\r\\n\");\r\n}\r\nelse {\r\necho(\"<div id=\\\"MainHeader\\\">\");\r\n\r\necho(\"\\r\\n\\t\\t<div id=\\\"MainTitle\\\">\\r\\n\\t\\t\\t\");\r\nif(lTitle==null){\r\necho(\"<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDV.png\\\" border=\\\"0\\\" width=\\\"16\\\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDVInv.png\\\" border=\\\"0\\\" height=\\\"16\\\"/></a>\");\r\n} else echo(lTitle);\r\necho(\"\\r\\n\\t\\t</div>\\r\\n\\t</div>\\r\\n\\t<div id=\\\"MainInner\\\">\");\r\n\r\necho(\"\\r\\n\\t\\t\");\r\nsubVar = edvClient.GetVarLinked(edvSender[\"...\"]); \r\n\t\tif(subVar != null && subVar.ValueType == EDVType.Code && subVar.ShortName == \"HTML\")\r\n\t\t\tedvechocode(subVar); \r\n\t\t\r\n\t\telse if (edvSender.NameUpper.EndsWith(\".MAIN.HTML\"))\r\n\t\t\tedvechocode(edvSender.Parent.Parent);\r\n\t\telse if (edvSender != edv[\"{WEB}\"].Main) \r\n\t\t\tedvechocode(edvSender);\r\n\t\telse {\r\necho(\"<div class=\\\"edvError\\\">Appel récursif de .{WEB}.Main</div>\");\r\n}\r\necho(\"\\r\\n\\t</div>\\r\\n\");\r\n}\r\necho(\"\\r\\n</body>\\r\\n</html>\");";
        public const double _edvjsc_time = 1.833186701667689E+21;
        public static int _edvjsc_line = 12615;
        
        static __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE() {
        }
        
        private void Initialize() {
        }
        
        /// <summary>
        /// Binds this instance to the parent of the variable it is given, not to the variable
        /// itself. base.me is set even when that parent is null. The back-link me.jscObject is set
        /// only when a parent exists, because the early return skips the assignment otherwise.
        /// </summary>
        public __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent;
            base.me = ((EDV.EDVServer.Variable)(parent = variable.Parent));
            // JScriptEquals treats null as equal to DBNull.Value, so this is the "no parent" test.
            // Returning here avoids dereferencing a missing parent.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Renders the whole page for edvSender and returns its markup as a string, or DBNull.Value
        /// if nothing was echoed. Every helper this method calls relies on the frame pushed below
        /// staying on top of the engine's scope stack until the finally block pops it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            object returnValue;
            // Declares 22 slots, numbered 0 to 21. The nested static helpers read this frame by
            // fixed index: 0 for edvClient, 2 for edvJSData, 3 for the _echocode buffer and 4 for
            // echo. Reordering these entries, or the matching locals assignments further down,
            // would make those helpers cast the wrong objects.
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
                        new Microsoft.JScript.JSLocalField("subVar", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("edvRoot", typeof(string).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("lTitle", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21)}, engine);
            try {
                // Wraps the static Echo method as a callable script function named echo. The field
                // list gives echo its own slots for expr, newLine and the return value, and also
                // names the outer _echocode at index 3, which matches slot 3 of the parent frame
                // that Echo writes into.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, engine);
                // Wraps EchoCode as edvechocode. The function renders a variable and echoes the
                // result, reaching echo, edvClient and edvJSData through the enclosing frame
                // rather than through its parameters.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "EchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
                // Wraps EchoCodeLinked. The function takes the value of one variable as the name
                // of another, optionally adds a suffix, and echoes that variable's rendering.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "EchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
                // Wraps CodeLinked. It resolves a link the same way as edvechocodelinked, but it
                // always appends the suffix and returns the rendering instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "CodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // Wraps GetVariable. The function resolves a name relative to an explicit sender
                // when one is given, and otherwise through the server with this call's client and
                // data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "GetVariable", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
                // Wraps GetVariableLinked, a two-step lookup: the first variable's value is used
                // as the name of the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "GetVariableLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // Wraps GetVariableValue, which returns only the Value of the named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "GetVariableValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                // Wraps GetVariableValueSerialized, which yields null whenever the serialized
                // value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "GetVariableValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
                // Wraps GetVariableName, which returns the full Name of the resolved variable,
                // looked up either relative to a sender or through the server.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "GetVariableName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
                // Wraps NewVariable. The function builds a variable from a model and, when a new
                // name is given, clones it under that name through the client.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "NewVariable", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // Wraps Code. It renders a variable the same way as edvechocode but returns the
                // result to the caller instead of appending it to the page.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "Code", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // Wraps DebugPause. The true flag and its own field layout, including a slot for
                // the caught message, give this function a frame of its own, which the evaluated
                // debug text runs against.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "DebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:175", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
                // Comparers for JScript == and !=. The first checks the linked variable's
                // ValueType against EDVType.Code; the second checks whether the sender is
                // {WEB}.Main.
                Microsoft.JScript.Equality valueTypeEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                Microsoft.JScript.Equality mainEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
                // session and arguments fall back to null when there is no client or no call data.
                // HasMainInner then treats a null arguments value as false.
                object session = edvClient != null ? edvClient.jsObject : null;
                object arguments = edvJSData != null ? edvJSData.Arguments : null;
                EDV.EDVInterfaces.IVariable subVar = null;
                string edvRoot;
                object lTitle = null;

                // Fills the slots declared above, in the same order. Slot 3 starts as null so that
                // the first echo creates the buffer. Slot 19 (edvRoot) and slot 21 (return value)
                // start empty and are set later.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = null;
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
                locals[18] = subVar;
                locals[19] = null;
                locals[20] = lTitle;
                locals[21] = null;

                // Opens the document, with its doctype and html element, before any variable
                // lookups, so this prefix is in the buffer ahead of everything else.
                this.Call(echo, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\"\r\n\t\t\tSYSTEM \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"fr\" lang=\"fr\">\r\n\r\n<head>");
                this.Call(echo, "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>");

                // Chooses edvRoot in priority order. First, the domain of arguments.Main.Inner.
                // Then, when the sender's name ends in VISUAL.HTML.MAIN.HTML, the name with that
                // 21-character ending removed. Then the domain of the sender's ..edvAppli
                // variable. Last, the domain of the sender's own domain.
                if (HasMainInner(arguments, engine)) {
                    edvRoot = EDV.edvTools.Domain(Microsoft.JScript.Convert.ToString(GetMember(GetMember(arguments, "Main", engine), "Inner", engine), true));
                } else if (edvSender.NameUpper.EndsWith("VISUAL.HTML.MAIN.HTML")) {
                    // The match is tested on NameUpper but cut from Name, so the original case is
                    // kept. For example, "Site.Shop.VISUAL.HTML.MAIN.HTML" has 31 characters; 31 −
                    // 21 = 10, which leaves "Site.Shop." with its trailing dot.
                    edvRoot = edvSender.Name.Substring(0, checked(edvSender.Name.Length - "VISUAL.HTML.MAIN.HTML".Length));
                } else {
                    subVar = edvSender["..edvAppli"];
                    if (subVar != null) {
                        edvRoot = subVar.Domain;
                    } else {
                        edvRoot = EDV.edvTools.Domain(edvSender.Domain);
                    }
                }
                this.Call(echo, "\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html;charset=utf-8\"/>\r\n<meta name=\"edvRoot\" content=\"");
                // edvRoot is placed inside a double-quoted content attribute. Encoding it means a
                // quote or angle bracket in a variable name cannot end the attribute or the tag.
                this.Call(echo, System.Net.WebUtility.HtmlEncode(edvRoot));
                this.Call(echo, "\"/>\r\n");

                // A ..CSS variable near the sender takes precedence over the site-wide {WEB}.CSS.
                // The same rule applies to HEAD just below. Either one is rendered in place
                // through edvechocode.
                subVar = edvSender["..CSS"];
                if (subVar == null) {
                    this.Call(edvechocode, GetMember(this.GetEdv("{WEB}"), "CSS", engine));
                } else {
                    this.Call(edvechocode, subVar);
                }
                subVar = edvSender["..HEAD"];
                if (subVar == null) {
                    this.Call(edvechocode, GetMember(this.GetEdv("{WEB}"), "HEAD", engine));
                } else {
                    this.Call(edvechocode, subVar);
                }

                // The title is looked up from base.me, the constructor's parent variable, not from
                // edvSender. The order is ..Title, then ..edvAppli.Title, then a fixed literal
                // string.
                this.Call(echo, "<title>");
                subVar = base.me["..Title"];
                if (subVar == null) {
                    subVar = base.me["..edvAppli.Title"];
                }
                if (subVar == null) {
                    this.Call(echo, "JaldeVel");
                } else {
                    // lTitle is set only when a title variable was found. The header branch below
                    // depends on it staying null otherwise.
                    lTitle = subVar.Value;
                    this.Call(echo, lTitle);
                }
                this.Call(echo, "</title>\r\n</head>\r\n\r\n<body class=\"edv\">\r\n");

                // With arguments.Main.Inner present, the page is only a MainInner div holding the
                // variable that name resolves to, relative to the sender. There is no header and
                // no fallback chain.
                if (HasMainInner(arguments, engine)) {
                    this.Call(echo, "\r\n\t<div id=\"MainInner\">");
                    this.Call(echo, "\r\n\t\t");
                    this.Call(edvechocode, edvSender[Microsoft.JScript.Convert.ToString(GetMember(GetMember(arguments, "Main", engine), "Inner", engine), true)]);
                    this.Call(echo, "\r\n\t</div>\r\n");
                } else {
                    this.Call(echo, "<div id=\"MainHeader\">");
                    this.Call(echo, "\r\n\t\t<div id=\"MainTitle\">\r\n\t\t\t");
                    // When no title variable was found, the header shows two images, each linked
                    // to the email of the {Sys} admin user. When a title was found, it shows that
                    // title text.
                    if (Microsoft.JScript.Equality.JScriptEquals(lTitle, System.DBNull.Value)) {
                        this.Call(echo, "<a href=\"mailto:");
                        this.Call(echo, GetMember(GetMember(GetMember(this.GetEdv("{Sys}"), "Admin", engine), "User", engine), "EMail", engine));
                        this.Call(echo, "\"><img src=\"Images/EDV.png\" border=\"0\" width=\"16\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\"mailto:");
                        this.Call(echo, GetMember(GetMember(GetMember(this.GetEdv("{Sys}"), "Admin", engine), "User", engine), "EMail", engine));
                        this.Call(echo, "\"><img src=\"Images/EDVInv.png\" border=\"0\" height=\"16\"/></a>");
                    } else {
                        this.Call(echo, lTitle);
                    }
                    this.Call(echo, "\r\n\t\t</div>\r\n\t</div>\r\n\t<div id=\"MainInner\">");
                    this.Call(echo, "\r\n\t\t");

                    // Picks the body in this order. First, the variable linked from the sender's
                    // "..." entry, if it is Code-typed and its short name is exactly "HTML". Next,
                    // the sender's grandparent, when the sender's own name ends in .MAIN.HTML.
                    // Next, the sender itself. Only when the sender is {WEB}.Main does it emit an
                    // error message, because rendering that variable here would render this same
                    // page into itself again.
                    subVar = edvClient.GetVarLinked(edvSender["..."]);
                    if (subVar != null && valueTypeEquality.EvaluateEquality(subVar.ValueType, EDV.EDVType.Code) && string.Equals(subVar.ShortName, "HTML")) {
                        this.Call(edvechocode, subVar);
                    } else if (edvSender.NameUpper.EndsWith(".MAIN.HTML")) {
                        this.Call(edvechocode, edvSender.Parent.Parent);
                    } else if (!mainEquality.EvaluateEquality(edvSender, GetMember(this.GetEdv("{WEB}"), "Main", engine))) {
                        this.Call(edvechocode, edvSender);
                    } else {
                        this.Call(echo, "<div class=\"edvError\">Appel récursif de .{WEB}.Main</div>");
                    }
                    this.Call(echo, "\r\n\t</div>\r\n");
                }
                this.Call(echo, "\r\n</body>\r\n</html>");

                // The page text is read from slot 3, where Echo stores the buffer after each call,
                // rather than from any C# local.
                System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
                if (echoCode != null) {
                    returnValue = echoCode.ToString();
                } else {
                    returnValue = System.DBNull.Value;
                }
                locals[21] = returnValue;
            } finally {
                // Pops the frame pushed at the start, even when a lookup or render throws, so the
                // engine's scope stack stays balanced for the caller.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Invokes a script function with one argument, using the this object of the current top
        /// scope. Echo is therefore never given newLine on this path.
        /// </summary>
        private void Call(Microsoft.JScript.ScriptFunction function, object argument) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {
                        argument}, false, false, engine);
        }
        
        /// <summary>
        /// Calls the inherited edv script function with a bracketed name such as "{WEB}" or
        /// "{Sys}", and returns whatever variable object it gives back.
        /// </summary>
        private object GetEdv(string name) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {
                        name}, false, true, engine);
        }
        
        /// <summary>
        /// Applies JScript truthiness at each level: arguments, then arguments.Main, then
        /// arguments.Main.Inner. It stops at the first falsy level, so Inner is never read from a
        /// missing Main. An empty-string Inner also counts as false.
        /// </summary>
        private static bool HasMainInner(object arguments, Microsoft.JScript.Vsa.VsaEngine engine) {
            if (!Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                return false;
            }
            if (!Microsoft.JScript.Convert.ToBoolean(GetMember(arguments, "Main", engine), true)) {
                return false;
            }
            return Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(arguments, "Main", engine), "Inner", engine), true);
        }
        
        /// <summary>
        /// Reads a named member through late binding. ToObject wraps primitive values so that their
        /// members can be found. GetNonMissingValue returns the value in place of the engine's
        /// "missing" marker.
        /// </summary>
        private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Calls a named method through late binding, for example ToString or EndsWith on a value
        /// whose type is known only at run time.
        /// </summary>
        private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params object[] arguments) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(arguments, false, false, engine);
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parent).localVars[3]);
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = CallMember(expr, "ToString", engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", engine);
                    break;
            }
            // Creates the buffer on first use. Because that new builder exists only in this local
            // variable, the write-back to slot 3 below is what makes later calls, and Where, see
            // it.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // The AppendLine path adds a line break after the text. Callers that go through Call
            // never reach it, since they never pass newLine.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EchoCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine));
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData))}, false, false, engine);
            return null;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EchoCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine));
            object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
            if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", engine, psubvar), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object CodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
            object linked = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
            return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linked, true), psubvar), edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable GetVariable(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
            if (edvSender != null) return edvSender[varName];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable GetVariableLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
            object linked = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linked, true), edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object GetVariableValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object GetVariableValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            object isArray = GetMember(CallMember(value, "GetType", engine), "IsArray", engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray, true)) return System.DBNull.Value;
            return value;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string GetVariableName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
            if (edvSender != null) return edvSender[varName].Name;
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable NewVariable(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0]);
            if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Code(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData));
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void DebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2]);
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2]);
                    frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    returnValue = frameLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)frameLocals[6]);
                    // The evaluation result overrides whatever localValues the frame held, so the
                    // next Pause shows the outcome of the last expression.
                    localValues = result;
                } catch (System.Exception exception) {
                    // A failed evaluation does not end the loop. Its message is sent back as the
                    // text "Error : " followed by the message, in place of the local values.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // Writes the final values back to this frame and to the parent's edvJSData slot, so
            // that changes made by the last evaluation stay visible after the function returns.
            object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
