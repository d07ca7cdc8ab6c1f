/*
 * Produces the text of one server variable's script: it looks up a shared CSS variable, calls that
 * variable's Where with the request arguments and the client, and returns everything written
 * through echo as one string. Where pushes a JScript stack frame with nineteen numbered slots and
 * stores in it the client, the sender, the request data, an output StringBuilder and a
 * ScriptFunction for each nested helper. The static helpers below reach that frame as the parent
 * of the engine's top scope and read or write slots by index. Before every script call Where
 * copies its locals into the frame, and afterwards it reads them back, so a StringBuilder that
 * echo creates in slot 3 becomes visible to Where.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript.Vsa;
    using Microsoft.JScript;
    using System.Diagnostics;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
    
    
    /// <summary>
    /// Script-backed variable class based on JSCVariable; one instance is bound to its parent
    /// server variable in the constructor, and Where is the entry point that produces this
    /// variable's output.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the script source text of this variable's code, set once in the static
        /// constructor; the body of Where carries out the same two statements.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016653821E+21;
        
        /// <summary>
        /// Set together with the source text in the static constructor; no shown code reads it.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type before first use and fills both static fields, so _edvjsc_source and
        /// _edvjsc_line hold their values before any instance exists.
        /// </summary>
        static __VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE() {
            _edvjsc_source = "echo(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML.CSS\").Where(arguments, edvClient));\r\necho(\"" +
                "\\r\\n\\r\\n\");";
            _edvjsc_line = 51865;
        }
        
        private void ___VeldetecConstruct() {
        }
        
        /// <summary>
        /// Binds this script object to the parent of the variable it is built for, not to the
        /// variable itself.
        /// </summary>
        public __VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.___VeldetecConstruct();
            EDV.EDVInterfaces.IVariable parent;
            // me is set to the parent before the null check, so it holds the parent (possibly
            // null) even when the constructor returns early.
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality treats DBNull and null as equal here, so a variable with no parent
            // skips registration and the parent's jscObject stays unchanged.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, ((object)(System.DBNull.Value)))) {
                return;
            }
            // Registers this instance as the parent's script object, which is the link the server
            // side can use to reach this Where override.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Produces the variable's output text: returns the accumulated echo text as a string, or
        /// DBNull when the output builder is still empty of any value. The result is the CSS
        /// variable's Where result followed by two CRLF pairs; for example, if that call returns
        /// "a{}", the method returns "a{}\r\n\r\n".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object __retVal = default(object);
            // Pushes this method's frame with a fixed slot layout: 0 client, 1 sender, 2 request
            // data, 3 output builder, 4 to 15 the helper functions, 16 session, 17 arguments, 18
            // return value. The static helpers address these slots by number, so reordering or
            // inserting entries here breaks every helper that reads slots 0, 2, 3 or 4.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, this.GetEngine());
            // The try guarantees the frame pushed above is popped in the finally block even when a
            // script call throws.
            try {
                // The builder starts as null; echo creates it on its first call and stores it back
                // into slot 3, from which this local is refreshed.
                System.Text.StringBuilder _echocode = null;
                // Builds the ScriptFunction for echo from its name, parameter names, local layout
                // and source text; it is bound to the static echo method below, and stored in slot
                // 4 so other helpers can call it. Its own layout also names _echocode at index 3,
                // the same index it uses in this method's frame.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "echo", "echo", new string[] {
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
			}", null, this.GetEngine());
                // Script-side contract of edvechocode: when args is undefined the current request
                // data is reused, otherwise a fresh EDVJSData is built from args, and the result
                // of the server edvcode call is echoed rather than returned.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, this.GetEngine());
                // edvechocodelinked reads a variable whose value names another variable,
                // optionally appends a suffix, runs the code of the named variable and echoes it;
                // the static method of the same name holds the matching logic.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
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
			}", null, this.GetEngine());
                // edvcodelinked follows the same link as edvechocodelinked but always appends
                // psubvar and returns the code result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, this.GetEngine());
                // edvar resolves a name against the given sender variable when one is passed and
                // otherwise asks the server with the current client and request data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, this.GetEngine());
                // edvarlinked performs two lookups: the first variable's value, turned into a
                // string, is the name used for the second lookup.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, this.GetEngine());
                // edvarvalue returns only the Value of the variable found by the server lookup,
                // not the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, this.GetEngine());
                // edvarvalueserialized returns the serialized value unless its runtime type is an
                // array, in which case it returns null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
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
			}", null, this.GetEngine());
                // edvarname mirrors edvar's two lookup branches but returns just the Name of the
                // found variable.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, this.GetEngine());
                // edvnew builds a variable from a model; with a new name it also clones it through
                // the client under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, this.GetEngine());
                // edvcode is edvechocode without the echo: the server code result is returned to
                // the script caller.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, this.GetEngine());
                // edvDebugPause is the only helper declared with the true flag, matching the
                // HasStackFrame attribute on its static method; it needs its own frame so that
                // eval inside the pause loop can read and assign its locals by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:682", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, this.GetEngine());
                // Late binding resolves the member named Where at call time on whatever object the
                // variable lookup returns, so no compile-time type is needed for it.
                Microsoft.JScript.LateBinding cssWhere = new Microsoft.JScript.LateBinding("Where");
                _echocode = null;
                object session;
                // session is the client's script object, or null when no client is given; it is
                // only carried in slot 16 of the frame.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, ((object)(System.DBNull.Value)))) ? ((object)(edvClient.jsObject)) : null;
                object arguments;
                // arguments is the argument object of the current request data, or null without
                // request data; it is passed on unchanged to the CSS variable's Where.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, ((object)(System.DBNull.Value)))) ? ((object)(edvJSData.Arguments)) : null;
                // Reads the slot array of the frame pushed at the start, which is the current top
                // of the engine's script object stack.
                object[] localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = (edvClient);
                localVars[1] = (edvSender);
                localVars[2] = (edvJSData);
                localVars[3] = (_echocode);
                localVars[4] = (echo);
                localVars[5] = (edvechocode);
                localVars[6] = (edvechocodelinked);
                localVars[7] = (edvcodelinked);
                localVars[8] = (edvar);
                localVars[9] = (edvarlinked);
                localVars[10] = (edvarvalue);
                localVars[11] = (edvarvalueserialized);
                localVars[12] = (edvarname);
                localVars[13] = (edvnew);
                localVars[14] = (edvcode);
                localVars[15] = (edvDebugPause);
                localVars[16] = (session);
                localVars[17] = (arguments);
                localVars[18] = (__retVal);
                // The this object for the first echo call is captured before its argument is
                // computed, matching the order in which the script statement evaluates callee and
                // argument.
                System.Object echoThis = ((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction echoFunction = echo;
                // Single-element argument array for echo; the Where result is stored at index 0
                // just before the call.
                object[] echoArgs = new object[1];
                int echoIndex = 0;
                // Each block like this publishes the current locals into the frame before a script
                // call, so any helper that reads slots by index sees current values.
                localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = (edvClient);
                localVars[1] = (edvSender);
                localVars[2] = (edvJSData);
                localVars[3] = (_echocode);
                localVars[4] = (echo);
                localVars[5] = (edvechocode);
                localVars[6] = (edvechocodelinked);
                localVars[7] = (edvcodelinked);
                localVars[8] = (edvar);
                localVars[9] = (edvarlinked);
                localVars[10] = (edvarvalue);
                localVars[11] = (edvarvalueserialized);
                localVars[12] = (edvarname);
                localVars[13] = (edvnew);
                localVars[14] = (edvcode);
                localVars[15] = (edvDebugPause);
                localVars[16] = (session);
                localVars[17] = (arguments);
                localVars[18] = (__retVal);
                localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = (edvClient);
                localVars[1] = (edvSender);
                localVars[2] = (edvJSData);
                localVars[3] = (_echocode);
                localVars[4] = (echo);
                localVars[5] = (edvechocode);
                localVars[6] = (edvechocodelinked);
                localVars[7] = (edvcodelinked);
                localVars[8] = (edvar);
                localVars[9] = (edvarlinked);
                localVars[10] = (edvarvalue);
                localVars[11] = (edvarvalueserialized);
                localVars[12] = (edvarname);
                localVars[13] = (edvnew);
                localVars[14] = (edvcode);
                localVars[15] = (edvDebugPause);
                localVars[16] = (session);
                localVars[17] = (arguments);
                localVars[18] = (__retVal);
                // edvar is called with only the variable path and no sender, so it takes the
                // server lookup branch and resolves the path with the current client and request
                // data.
                System.Object cssVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.VISUAL.HTML.CSS"}, false, false, this.GetEngine());
                // After every script call the locals are reloaded from the frame, because the
                // called function may have replaced slot values such as the output builder in slot
                // 3.
                localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                _echocode = ((System.Text.StringBuilder)(localVars[3]));
                session = (localVars[16]);
                arguments = (localVars[17]);
                __retVal = (localVars[18]);
                // Convert.ToObject gives the late binding a script object to call on; the lookup
                // result becomes the target of the Where call.
                cssWhere.obj = Microsoft.JScript.Convert.ToObject(cssVariable, this.GetEngine());
                // Calls the CSS variable's Where with this request's arguments and the client, the
                // same pair of values this variable received.
                object css = cssWhere.Call(new object[] {
                            arguments,
                            edvClient}, false, false, this.GetEngine());
                localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                _echocode = ((System.Text.StringBuilder)(localVars[3]));
                session = (localVars[16]);
                arguments = (localVars[17]);
                __retVal = (localVars[18]);
                // The Where result is echoed with only expr supplied, so echo takes its plain
                // Append branch and adds no line break of its own.
                echoArgs[echoIndex] = (css);
                // This call creates the output builder on first use and writes it into slot 3; the
                // reload that follows is what brings it into the local _echocode.
                Microsoft.JScript.LateBinding.CallValue(echoThis, echoFunction, echoArgs, false, false, this.GetEngine());
                localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                _echocode = ((System.Text.StringBuilder)(localVars[3]));
                session = (localVars[16]);
                arguments = (localVars[17]);
                __retVal = (localVars[18]);
                localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = (edvClient);
                localVars[1] = (edvSender);
                localVars[2] = (edvJSData);
                localVars[3] = (_echocode);
                localVars[4] = (echo);
                localVars[5] = (edvechocode);
                localVars[6] = (edvechocodelinked);
                localVars[7] = (edvcodelinked);
                localVars[8] = (edvar);
                localVars[9] = (edvarlinked);
                localVars[10] = (edvarvalue);
                localVars[11] = (edvarvalueserialized);
                localVars[12] = (edvarname);
                localVars[13] = (edvnew);
                localVars[14] = (edvcode);
                localVars[15] = (edvDebugPause);
                localVars[16] = (session);
                localVars[17] = (arguments);
                localVars[18] = (__retVal);
                // The second echo appends the literal two CRLF pairs, so every successful result
                // ends with a blank line after the CSS text.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\r\n\r\n"}, false, false, this.GetEngine());
                localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                _echocode = ((System.Text.StringBuilder)(localVars[3]));
                session = (localVars[16]);
                arguments = (localVars[17]);
                __retVal = (localVars[18]);
                // Under JScript equality DBNull matches null, so this branch runs only when echo
                // has stored a builder in slot 3.
                if ((!Microsoft.JScript.Equality.JScriptEquals(_echocode, ((object)(System.DBNull.Value))))) {
                    localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                    localVars[0] = (edvClient);
                    localVars[1] = (edvSender);
                    localVars[2] = (edvJSData);
                    localVars[3] = (_echocode);
                    localVars[4] = (echo);
                    localVars[5] = (edvechocode);
                    localVars[6] = (edvechocodelinked);
                    localVars[7] = (edvcodelinked);
                    localVars[8] = (edvar);
                    localVars[9] = (edvarlinked);
                    localVars[10] = (edvarvalue);
                    localVars[11] = (edvarvalueserialized);
                    localVars[12] = (edvarname);
                    localVars[13] = (edvnew);
                    localVars[14] = (edvcode);
                    localVars[15] = (edvDebugPause);
                    localVars[16] = (session);
                    localVars[17] = (arguments);
                    localVars[18] = (__retVal);
                    // The whole accumulated output becomes the method's return value; the builder
                    // itself is not returned.
                    string output = _echocode.ToString();
                    localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    _echocode = ((System.Text.StringBuilder)(localVars[3]));
                    session = (localVars[16]);
                    arguments = (localVars[17]);
                    __retVal = (localVars[18]);
                    __retVal = output;
                }
                else {
                    // DBNull is returned when the builder slot still holds no builder, meaning
                    // nothing reached echo.
                    __retVal = System.DBNull.Value;
                }
                // Final publish of all locals so the frame matches the method's state before it is
                // popped.
                localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = (edvClient);
                localVars[1] = (edvSender);
                localVars[2] = (edvJSData);
                localVars[3] = (_echocode);
                localVars[4] = (echo);
                localVars[5] = (edvechocode);
                localVars[6] = (edvechocodelinked);
                localVars[7] = (edvcodelinked);
                localVars[8] = (edvar);
                localVars[9] = (edvarlinked);
                localVars[10] = (edvarvalue);
                localVars[11] = (edvarvalueserialized);
                localVars[12] = (edvarname);
                localVars[13] = (edvnew);
                localVars[14] = (edvcode);
                localVars[15] = (edvDebugPause);
                localVars[16] = (session);
                localVars[17] = (arguments);
                localVars[18] = (__retVal);
            }
            finally {
                // Pops the frame pushed at the start even on exceptions; without it the engine
                // stack would keep this frame and later GetParent lookups would land on the wrong
                // scope.
                this.GetEngine().PopScriptObject();
            }
            // Returns the output string or DBNull set above; if a call throws, the exception
            // propagates after the pop and nothing is returned.
            return __retVal;
        }
        
        /// <summary>
        /// Appends one value to the shared output builder held in slot 3 of the calling Where
        /// frame. The value is first turned into text by its JScript type: strings pass unchanged,
        /// booleans become "true" or "false", datetimes and other values use ToString, undefined
        /// becomes an empty string. With newLine true the text is followed by a line break. For
        /// example, echo(true) appends "true" and echo(5) appends "5".
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, object expr, bool newLine) {
            // The engine's top scope belongs to this call; its parent is the frame of Where, whose
            // slot 3 holds the shared builder.
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars[3]));
            _ActivationObject_.GetParent();
            Microsoft.JScript.LateBinding expr_toString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding expr_defaultToString = new Microsoft.JScript.LateBinding("ToString");
            string JScriptTypeCode;
            // Typeof gives the JScript type name used to choose the conversion below.
            JScriptTypeCode = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if ((!string.Equals(JScriptTypeCode, "string"))) {
                if (string.Equals(JScriptTypeCode, "boolean")) {
                    // A boolean is turned into its literal text; for example false gives "false",
                    // not "False" as .NET ToString would.
                    expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true";
                }
                else if (string.Equals(JScriptTypeCode, "datetime")) {
                    expr_toString.obj = Microsoft.JScript.Convert.ToObject(expr, _engine_);
                    // Dates are converted through their own late-bound ToString call.
                    expr = expr_toString.Call(new object[0], false, false, _engine_);
                }
                else if (string.Equals(JScriptTypeCode, "undefined")) {
                    expr = "";
                }
                else {
                    object text;
                    // A value equal to null under JScript equality, which includes DBNull, becomes
                    // an empty string instead of calling ToString on it.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, ((object)(System.DBNull.Value)))) {
                        text = "";
                    }
                    else {
                        expr_defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, _engine_);
                        text = expr_defaultToString.Call(new object[0], false, false, _engine_);
                    }
                    expr = text;
                }
            }
            // The first echo of a run finds no builder and creates one; later calls reuse it,
            // which is how several echo calls build a single output.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, ((object)(System.DBNull.Value)))) {
                _echocode = new System.Text.StringBuilder();
            }
            if (newLine) {
                // AppendLine needs a string, so the value is converted; the other branch passes
                // the object to Append directly.
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the builder back into slot 3 of the caller's frame; without this store, the
            // builder created on the first call would be lost and Where would see no output.
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)endFrame).localVars[3] = _echocode;
            endFrame.GetParent();
        }
        
        /// <summary>
        /// Runs a variable's code through the server and echoes the result instead of returning it.
        /// A non-null args builds a new EDVJSData from it; otherwise the caller's request data is
        /// reused. Client, request data and echo are read from slots 0, 2 and 4 of the parent frame
        /// and written back around the echo call.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, object pvar, object args) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            object[] _stackFrame_ = ((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars;
            string __retVal = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_stackFrame_[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_stackFrame_[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(_stackFrame_[4], _engine_)));
            _ActivationObject_.GetParent();
            // Publishes the local copies into the parent frame before calling echo, because echo
            // works on that same frame.
            Microsoft.JScript.ScriptObject frameBeforeEcho = _engine_.ScriptObjectStackTop().GetParent();
            object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)(object)frameBeforeEcho).localVars;
            localsBeforeEcho[0] = (edvClient);
            localsBeforeEcho[2] = (edvJSData);
            localsBeforeEcho[4] = (echo);
            frameBeforeEcho.GetParent();
            // The server edvcode call runs before echo is entered, since it produces the argument;
            // its result is what gets appended.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(_engine_.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, _engine_);
            // Reloads the three values after echo returns, in case the shared frame was changed
            // during the call.
            Microsoft.JScript.ScriptObject frameAfterEcho = _engine_.ScriptObjectStackTop().GetParent();
            object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)(object)frameAfterEcho).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEcho[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], _engine_)));
            frameAfterEcho.GetParent();
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = (edvClient);
            endLocals[2] = (edvJSData);
            endLocals[4] = (echo);
            endFrame.GetParent();
            return __retVal;
        }
        
        /// <summary>
        /// Echoes the code of a variable reached through a link variable. The link variable's
        /// value, as a string, is the target name; a non-empty psubvar is appended only when the
        /// name does not already end with it. For example, a link value "A.B" with psubvar ".C"
        /// gives "A.B.C", while a link value "A.B.C" stays "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            object[] _stackFrame_ = ((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars;
            object varName = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_stackFrame_[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_stackFrame_[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(_stackFrame_[4], _engine_)));
            _ActivationObject_.GetParent();
            Microsoft.JScript.LateBinding edvar_Value_ToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding varName_EndsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // Looks up the link variable with the current client and request data and prepares a
            // late-bound ToString on its Value.
            edvar_Value_ToString.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value)), _engine_);
            varName = edvar_Value_ToString.Call(new object[0], false, false, _engine_);
            // Coercing the suffix to Boolean makes both null and the empty string skip the suffix
            // check entirely.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                varName_EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, _engine_);
                if ((!Microsoft.JScript.Convert.ToBoolean(varName_EndsWith.Call(new object[] {
                                psubvar}, false, false, _engine_), true))) {
                    // Concatenates the string form of the name with the suffix; this runs only
                    // when the name does not already end with it, so repeated calls do not add the
                    // suffix twice.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.ScriptObject frameBeforeEcho = _engine_.ScriptObjectStackTop().GetParent();
            object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)(object)frameBeforeEcho).localVars;
            localsBeforeEcho[0] = (edvClient);
            localsBeforeEcho[2] = (edvJSData);
            localsBeforeEcho[4] = (echo);
            frameBeforeEcho.GetParent();
            // The code of the resolved name is run with the caller's request data, not with new
            // arguments, and the result goes straight to echo.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(_engine_.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, _engine_);
            Microsoft.JScript.ScriptObject frameAfterEcho = _engine_.ScriptObjectStackTop().GetParent();
            object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)(object)frameAfterEcho).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEcho[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], _engine_)));
            frameAfterEcho.GetParent();
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = (edvClient);
            endLocals[2] = (edvJSData);
            endLocals[4] = (echo);
            endFrame.GetParent();
        }
        
        /// <summary>
        /// Returns the code result of a variable named by a link variable plus a suffix. Unlike
        /// edvechocodelinked, the suffix is always appended with no EndsWith check and nothing is
        /// echoed. For example, a link value "A.B" with psubvar ".C" runs the code of "A.B.C", and
        /// a link value "A.B.C" with the same suffix runs "A.B.C.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            object[] _stackFrame_ = ((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars;
            object __retVal = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_stackFrame_[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_stackFrame_[2]));
            _ActivationObject_.GetParent();
            Microsoft.JScript.LateBinding edvar_Value_ToString = new Microsoft.JScript.LateBinding("ToString");
            edvar_Value_ToString.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value)), _engine_);
            // With a null psubvar the C# concatenation adds nothing, so the link value alone is
            // used as the name.
            __retVal = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(edvar_Value_ToString.Call(new object[0], false, false, _engine_), true) + psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = (edvClient);
            endLocals[2] = (edvJSData);
            endFrame.GetParent();
            return __retVal;
        }
        
        /// <summary>
        /// Finds a variable by name: with a sender variable it uses the sender's indexer, otherwise
        /// it asks the server with the client and request data from slots 0 and 2 of the parent
        /// frame. The two values are written back to those slots before returning.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            object[] _stackFrame_ = ((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars;
            EDV.EDVInterfaces.IVariable __retVal = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_stackFrame_[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_stackFrame_[2]));
            _ActivationObject_.GetParent();
            // A sender equal to null under JScript equality, including an omitted argument,
            // selects the server lookup branch.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, ((object)(null))))) {
                __retVal = edvSender[varName];
            }
            else {
                __retVal = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = (edvClient);
            endLocals[2] = (edvJSData);
            endFrame.GetParent();
            return __retVal;
        }
        
        /// <summary>
        /// Follows one level of indirection: the value of the variable named varLinkName is turned
        /// into a string, and that string is looked up as a second variable name, which is
        /// returned. For example, if variable "L" holds "X.Y", edvarlinked("L") returns the
        /// variable "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, string varLinkName) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            object[] _stackFrame_ = ((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars;
            EDV.EDVInterfaces.IVariable __retVal = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_stackFrame_[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_stackFrame_[2]));
            _ActivationObject_.GetParent();
            Microsoft.JScript.LateBinding edvar_Value_ToString = new Microsoft.JScript.LateBinding("ToString");
            edvar_Value_ToString.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value)), _engine_);
            // ToString is late bound, so any value type works; the result is converted to a string
            // before the second lookup.
            __retVal = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(edvar_Value_ToString.Call(new object[0], false, false, _engine_), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = (edvClient);
            endLocals[2] = (edvJSData);
            endFrame.GetParent();
            return __retVal;
        }
        
        /// <summary>
        /// Returns the Value of the variable found by a server lookup with the current client and
        /// request data; the variable object itself is not exposed to the caller.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, string varName) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            object[] _stackFrame_ = ((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars;
            object __retVal = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_stackFrame_[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_stackFrame_[2]));
            _ActivationObject_.GetParent();
            __retVal = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = (edvClient);
            endLocals[2] = (edvJSData);
            endFrame.GetParent();
            return __retVal;
        }
        
        /// <summary>
        /// Returns a variable's serialized value, except that an array-typed value is replaced by
        /// DBNull, which scripts see as null. For example, a serialized string is returned
        /// unchanged, while a serialized byte array yields null.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, string varName) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            object[] _stackFrame_ = ((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars;
            object __retVal = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_stackFrame_[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_stackFrame_[2]));
            _ActivationObject_.GetParent();
            // Two late bindings are chained: GetType on the value, then the IsArray property of
            // the resulting type.
            Microsoft.JScript.LateBinding value_GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding value_GetType_IsArray = new Microsoft.JScript.LateBinding("IsArray");
            object value;
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            value_GetType.obj = Microsoft.JScript.Convert.ToObject(value, _engine_);
            value_GetType_IsArray.obj = Microsoft.JScript.Convert.ToObject(value_GetType.Call(new object[0], false, false, _engine_), _engine_);
            // GetNonMissingValue reads the IsArray property, and its result is coerced to a
            // boolean to choose between DBNull and the value.
            if (Microsoft.JScript.Convert.ToBoolean(value_GetType_IsArray.GetNonMissingValue(), true)) {
                __retVal = ((object)(System.DBNull.Value));
            }
            else {
                __retVal = value;
            }
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = (edvClient);
            endLocals[2] = (edvJSData);
            endFrame.GetParent();
            return __retVal;
        }
        
        /// <summary>
        /// Returns only the Name of a variable, using the same choice as edvar: the sender's
        /// indexer when a sender is given, otherwise a server lookup with the current client and
        /// request data.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            object[] _stackFrame_ = ((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars;
            string __retVal = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_stackFrame_[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_stackFrame_[2]));
            _ActivationObject_.GetParent();
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, ((object)(null))))) {
                __retVal = edvSender[varName].Name;
            }
            else {
                __retVal = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = (edvClient);
            endLocals[2] = (edvJSData);
            endFrame.GetParent();
            return __retVal;
        }
        
        /// <summary>
        /// Creates a variable from a model. Without a new name it returns
        /// Variable.FromModel(source) as is; with a name it passes that variable and the name to
        /// the client's Clone and returns Clone's result. Only the client in slot 0 of the parent
        /// frame is needed here.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, object source, string newName) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable __retVal = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars[0]));
            _ActivationObject_.GetParent();
            // A null newName, which is what an omitted script argument arrives as, selects the
            // branch with no cloning.
            if ((newName == null)) {
                __retVal = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                __retVal = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)endFrame).localVars[0] = (edvClient);
            endFrame.GetParent();
            return __retVal;
        }
        
        /// <summary>
        /// Runs a variable's code through the server and returns the result to the script caller.
        /// Non-null args are wrapped in a new EDVJSData; otherwise the current request data from
        /// slot 2 of the parent frame is reused, so nested code sees the same arguments as the
        /// caller.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, object pvar, object args) {
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            object[] _stackFrame_ = ((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars;
            object __retVal = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_stackFrame_[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_stackFrame_[2]));
            _ActivationObject_.GetParent();
            __retVal = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject endFrame = _engine_.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = (edvClient);
            endLocals[2] = (edvJSData);
            endFrame.GetParent();
            return __retVal;
        }
        
        /// <summary>
        /// Holds execution at a debug pause point and serves evaluation requests until the debugger
        /// releases it. Each EDVDebug.Pause call returns a string to evaluate or null to resume;
        /// each string is evaluated in this scope and its result, or an error text, becomes
        /// localValues for the next Pause call. For example, if Pause returns "line + 1" while line
        /// is 10, the next Pause receives 11.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine _engine_, int line, object localValues, object thisObject) {
            object msg = default(object), returnValue = default(object);
            // This function has its own frame on top of the engine stack; its parent is the Where
            // frame, from which slot 2 supplies the request data.
            Microsoft.JScript.ScriptObject _ActivationObject_ = _engine_.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)_ActivationObject_).localVars[2]));
            _ActivationObject_.GetParent();
            // Request data with no debug id source uses id 0, and a this object equal to null or
            // DBNull falls back to the function's own this.
            while ((toEval = EDVDebug.Pause(((edvJSData != null) ? edvJSData.edvDebugId : 0), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, ((object)(null))) 
                            || Microsoft.JScript.Equality.JScriptEquals(thisObject, ((object)(System.DBNull.Value))))) ? thisObject : @this))) != null) {
                try {
                    // Before eval, the request data goes into the Where frame and every local into
                    // this frame, so the evaluated text can read them by name.
                    Microsoft.JScript.ScriptObject outerFrame = _engine_.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars[2] = (edvJSData);
                    outerFrame.GetParent();
                    object[] pauseLocals = ((Microsoft.JScript.StackFrame)(object)_engine_.ScriptObjectStackTop()).localVars;
                    pauseLocals[0] = (line);
                    pauseLocals[1] = (localValues);
                    pauseLocals[2] = (thisObject);
                    pauseLocals[3] = (toEval);
                    pauseLocals[4] = (msg);
                    pauseLocals[5] = (returnValue);
                    pauseLocals[6] = (edvJSData);
                    object evalResult;
                    // Evaluates the returned string with the engine's current scope, so
                    // assignments in it land in the frame slots set just above.
                    evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, _engine_);
                    // Reloads all locals from both frames because the evaluated text may have
                    // assigned any of them.
                    Microsoft.JScript.ScriptObject outerFrameAfterEval = _engine_.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)outerFrameAfterEval).localVars[2]));
                    outerFrameAfterEval.GetParent();
                    object[] pauseLocalsAfterEval = ((Microsoft.JScript.StackFrame)(object)_engine_.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(pauseLocalsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = pauseLocalsAfterEval[1];
                    thisObject = pauseLocalsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(pauseLocalsAfterEval[3], true);
                    msg = pauseLocalsAfterEval[4];
                    returnValue = pauseLocalsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(pauseLocalsAfterEval[6]));
                    // The eval result replaces localValues after the reload, so it is what the
                    // next Pause call receives.
                    localValues = evalResult;
                }
                catch(System.Exception ex) {
                    // Any exception from eval is turned into a script value and sent back as
                    // "Error : " plus its text; the loop continues instead of leaving the pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, _engine_);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // When Pause returns null the loop ends and the final local values are written back to
            // both frames before returning.
            Microsoft.JScript.ScriptObject outerFrameAtEnd = _engine_.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)outerFrameAtEnd).localVars[2] = (edvJSData);
            outerFrameAtEnd.GetParent();
            object[] pauseLocalsAtEnd = ((Microsoft.JScript.StackFrame)(object)_engine_.ScriptObjectStackTop()).localVars;
            pauseLocalsAtEnd[0] = (line);
            pauseLocalsAtEnd[1] = (localValues);
            pauseLocalsAtEnd[2] = (thisObject);
            pauseLocalsAtEnd[3] = (toEval);
            pauseLocalsAtEnd[4] = (msg);
            pauseLocalsAtEnd[5] = (returnValue);
            pauseLocalsAtEnd[6] = (edvJSData);
        }
    }
}
