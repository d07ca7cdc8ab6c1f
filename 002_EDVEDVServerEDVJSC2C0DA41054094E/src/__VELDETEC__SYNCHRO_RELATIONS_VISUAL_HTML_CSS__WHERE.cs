/*
 * Renders text for a script-backed variable: Where looks up the "{WEB}" entry in the shared edv
 * table, reads its CSS member, calls Where on it with the sender, the call arguments and the
 * client, echoes the result into a StringBuilder and returns that text. Where pushes a 19-slot
 * script stack frame and copies its locals into and out of it around every late-bound call. The
 * static helpers run as nested script functions. They read the client, call data, echo buffer or
 * echo function from that frame by slot index and write them back, which is how Echo's buffer
 * reaches Where.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Diagnostics;
    using System.Data;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Microsoft.JScript;

    /// <summary>
    /// A handler variable whose constructor attaches the instance to the parent of the given
    /// variable and whose overridden Where produces text on request. The class declares no instance
    /// fields of its own, so all per-call state lives in the engine's stack frame pushed by Where,
    /// not in the object.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Script text for the Where body: it evaluates edv["{WEB}"].CSS.Where(edvSender,
        /// arguments, edvClient) and passes the result to echo. Where performs these same steps
        /// itself through late bindings, so a change to one must be matched in the other to keep
        /// them in step.
        /// </summary>
        public static Object _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender, arguments, edvClient));";
        public const double _edvjsc_time = 1.8331867016682427e+021;
        public static int _edvjsc_line = 49407;
        private void InitializeFields() {
        }
        /// <summary>
        /// Binds the handler to the parent of v: me is set to that parent, and when the parent
        /// exists this instance is stored as its jscObject so the parent can reach it. v itself
        /// must be non-null, since v.Parent is read unconditionally.
        /// </summary>
        public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            // me is assigned before the null check, so it is set even when the constructor returns
            // early.
            this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // A null parent compares equal to DBNull.Value under JScript equality, so a variable
            // without a parent leaves the instance unregistered.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }
        /// <summary>
        /// Pushes a frame with 19 named slots (client, sender, call data, echo buffer, twelve
        /// helper functions, session, arguments and return value), evaluates
        /// edv["{WEB}"].CSS.Where, echoes that result and returns the buffer's text, or
        /// DBNull.Value when no buffer exists. The frame is popped in finally, so an exception from
        /// the lookup or the Where call still leaves the engine's scope stack as it was before the
        /// push.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        override public System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Stays null until the echo buffer is read back; it is also copied into slot 18 at
            // every sync, so nested code sees its current value.
            System.Object return_value = null;
            // Slot order in this array is a contract: every helper below reads by index (0 client,
            // 2 call data, 3 echo buffer, 4 echo function), so reordering or inserting a field
            // here makes them read the wrong slots and fail their casts.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18) }, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            try {
                System.Text.StringBuilder _echocode;
                // Each declaration binds a script function name to a static method of this class
                // (echo to Echo, edvcode to EdvCode, and so on) with its own parameter and local
                // layout, and the text argument is that function's script source. They are rebuilt
                // on every Where call and stored in frame slots 4 to 15, though Where itself
                // invokes only echo.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:651", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                System.Object session;
                System.Object arguments;
                // Two bindings by member name that resolve only once an object is attached: CSS is
                // read from the {WEB} entry, and Where is called on the CSS value.
                Microsoft.JScript.LateBinding cssBinding = new Microsoft.JScript.LateBinding("CSS");
                Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
                // The buffer starts empty for every call, so text never carries over from an
                // earlier render; Echo creates it on first use.
                _echocode = null;
                // session is the client's jsObject, or null when no client was passed; nested code
                // can see it only through frame slot 16.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // arguments is taken from the call data and becomes the second argument of the CSS
                // Where call; null call data gives null arguments.
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // The first sync writes every C# local into the frame, so helpers running during
                // the calls below read current values rather than the empty slots left by the
                // push.
                System.Object[] initialLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                initialLocals[0] = (Object)edvClient;
                initialLocals[1] = (Object)edvSender;
                initialLocals[2] = (Object)edvJSData;
                initialLocals[3] = (Object)_echocode;
                initialLocals[4] = (Object)echo;
                initialLocals[5] = (Object)edvechocode;
                initialLocals[6] = (Object)edvechocodelinked;
                initialLocals[7] = (Object)edvcodelinked;
                initialLocals[8] = (Object)edvar;
                initialLocals[9] = (Object)edvarlinked;
                initialLocals[10] = (Object)edvarvalue;
                initialLocals[11] = (Object)edvarvalueserialized;
                initialLocals[12] = (Object)edvarname;
                initialLocals[13] = (Object)edvnew;
                initialLocals[14] = (Object)edvcode;
                initialLocals[15] = (Object)edvDebugPause;
                initialLocals[16] = (Object)session;
                initialLocals[17] = (Object)arguments;
                initialLocals[18] = (Object)return_value;
                // The this-object and the one-element argument array for the echo call are
                // prepared before the CSS lookup; the single slot is filled only once the Where
                // result is known.
                System.Object echoThis = ((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction echoFunction = echo;
                System.Object[] echoArgs = new System.Object[1];
                System.Object[] echoArgsTarget = echoArgs;
                int echoArgIndex = 0;
                // Each sync before a late-bound call repeats the same 19 writes. Code invoked by
                // the call can change slots, so the C# locals are pushed out first and pulled back
                // afterwards.
                System.Object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localsBeforeEcho[0] = (Object)edvClient;
                localsBeforeEcho[1] = (Object)edvSender;
                localsBeforeEcho[2] = (Object)edvJSData;
                localsBeforeEcho[3] = (Object)_echocode;
                localsBeforeEcho[4] = (Object)echo;
                localsBeforeEcho[5] = (Object)edvechocode;
                localsBeforeEcho[6] = (Object)edvechocodelinked;
                localsBeforeEcho[7] = (Object)edvcodelinked;
                localsBeforeEcho[8] = (Object)edvar;
                localsBeforeEcho[9] = (Object)edvarlinked;
                localsBeforeEcho[10] = (Object)edvarvalue;
                localsBeforeEcho[11] = (Object)edvarvalueserialized;
                localsBeforeEcho[12] = (Object)edvarname;
                localsBeforeEcho[13] = (Object)edvnew;
                localsBeforeEcho[14] = (Object)edvcode;
                localsBeforeEcho[15] = (Object)edvDebugPause;
                localsBeforeEcho[16] = (Object)session;
                localsBeforeEcho[17] = (Object)arguments;
                localsBeforeEcho[18] = (Object)return_value;
                // whereCall and whereTarget are the same LateBinding object, as are cssValue and
                // cssTarget, so setting obj through one alias decides what the other reads or
                // calls.
                Microsoft.JScript.LateBinding whereCall = whereBinding;
                Microsoft.JScript.LateBinding whereTarget = whereBinding;
                Microsoft.JScript.LateBinding cssValue = cssBinding;
                Microsoft.JScript.LateBinding cssTarget = cssBinding;
                // The frame is synced again right before the {WEB} lookup, the first call that can
                // run other code.
                System.Object[] localsBeforeLookup = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localsBeforeLookup[0] = (Object)edvClient;
                localsBeforeLookup[1] = (Object)edvSender;
                localsBeforeLookup[2] = (Object)edvJSData;
                localsBeforeLookup[3] = (Object)_echocode;
                localsBeforeLookup[4] = (Object)echo;
                localsBeforeLookup[5] = (Object)edvechocode;
                localsBeforeLookup[6] = (Object)edvechocodelinked;
                localsBeforeLookup[7] = (Object)edvcodelinked;
                localsBeforeLookup[8] = (Object)edvar;
                localsBeforeLookup[9] = (Object)edvarlinked;
                localsBeforeLookup[10] = (Object)edvarvalue;
                localsBeforeLookup[11] = (Object)edvarvalueserialized;
                localsBeforeLookup[12] = (Object)edvarname;
                localsBeforeLookup[13] = (Object)edvnew;
                localsBeforeLookup[14] = (Object)edvcode;
                localsBeforeLookup[15] = (Object)edvDebugPause;
                localsBeforeLookup[16] = (Object)session;
                localsBeforeLookup[17] = (Object)arguments;
                localsBeforeLookup[18] = (Object)return_value;
                // Indexes the static edv table with "{WEB}" through CallValue, giving the object
                // whose CSS member is read next.
                System.Object webVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (Object)EDV.EDVServer.EDVJSC.JSCVariable.edv, new System.Object[] { "{WEB}" }, false, true, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads back slots 0 to 3 and 16 to 18 only; the function slots 4 to 15 are not
                // reloaded, so a callee that replaces one of them does not change which echo Where
                // calls.
                System.Object[] localsAfterLookup = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)localsAfterLookup[0];
                edvSender = (EDV.EDVServer.Variable)localsAfterLookup[1];
                edvJSData = (EDV.EDVServer.EDVJSData)localsAfterLookup[2];
                _echocode = (System.Text.StringBuilder)localsAfterLookup[3];
                session = localsAfterLookup[16];
                arguments = localsAfterLookup[17];
                return_value = localsAfterLookup[18];
                // Convert.ToObject turns the {WEB} value into an object whose members the CSS
                // binding can look up.
                cssTarget.obj = Microsoft.JScript.Convert.ToObject(webVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads CSS from the {WEB} object through the aliased binding and attaches the
                // converted value as the target of the Where call.
                whereTarget.obj = Microsoft.JScript.Convert.ToObject(cssValue.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Calls CSS.Where with sender, arguments and client in that order, matching the
                // script text; its result is the only value this method echoes.
                System.Object whereResult = whereCall.Call(new System.Object[] { edvSender, arguments, edvClient }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                System.Object[] localsAfterWhere = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)localsAfterWhere[0];
                edvSender = (EDV.EDVServer.Variable)localsAfterWhere[1];
                edvJSData = (EDV.EDVServer.EDVJSData)localsAfterWhere[2];
                _echocode = (System.Text.StringBuilder)localsAfterWhere[3];
                session = localsAfterWhere[16];
                arguments = localsAfterWhere[17];
                return_value = localsAfterWhere[18];
                // Example: if Where returned ".a{color:red}", it goes into echoArgs[0] and Echo
                // appends it unchanged, while a null result would append an empty string.
                echoArgsTarget[echoArgIndex] = whereResult;
                // Runs Echo as a nested script function. Echo leaves a possibly new buffer in
                // frame slot 3, which is why _echocode is reloaded from the frame right after.
                Microsoft.JScript.LateBinding.CallValue(echoThis, (Object)echoFunction, echoArgs, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                System.Object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)localsAfterEcho[0];
                edvSender = (EDV.EDVServer.Variable)localsAfterEcho[1];
                edvJSData = (EDV.EDVServer.EDVJSData)localsAfterEcho[2];
                _echocode = (System.Text.StringBuilder)localsAfterEcho[3];
                session = localsAfterEcho[16];
                arguments = localsAfterEcho[17];
                return_value = localsAfterEcho[18];
                // After the echo above the buffer has normally been created, so the else branch
                // returns DBNull.Value only when slot 3 still holds no builder.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    System.Object[] localsBeforeText = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localsBeforeText[0] = (Object)edvClient;
                    localsBeforeText[1] = (Object)edvSender;
                    localsBeforeText[2] = (Object)edvJSData;
                    localsBeforeText[3] = (Object)_echocode;
                    localsBeforeText[4] = (Object)echo;
                    localsBeforeText[5] = (Object)edvechocode;
                    localsBeforeText[6] = (Object)edvechocodelinked;
                    localsBeforeText[7] = (Object)edvcodelinked;
                    localsBeforeText[8] = (Object)edvar;
                    localsBeforeText[9] = (Object)edvarlinked;
                    localsBeforeText[10] = (Object)edvarvalue;
                    localsBeforeText[11] = (Object)edvarvalueserialized;
                    localsBeforeText[12] = (Object)edvarname;
                    localsBeforeText[13] = (Object)edvnew;
                    localsBeforeText[14] = (Object)edvcode;
                    localsBeforeText[15] = (Object)edvDebugPause;
                    localsBeforeText[16] = (Object)session;
                    localsBeforeText[17] = (Object)arguments;
                    localsBeforeText[18] = (Object)return_value;
                    // The whole accumulated text becomes the result; for example, two echoes of
                    // "a" and "b" without newLine give "ab".
                    System.String echoText = _echocode.ToString();
                    System.Object[] localsAfterText = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)localsAfterText[0];
                    edvSender = (EDV.EDVServer.Variable)localsAfterText[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)localsAfterText[2];
                    _echocode = (System.Text.StringBuilder)localsAfterText[3];
                    session = localsAfterText[16];
                    arguments = localsAfterText[17];
                    return_value = localsAfterText[18];
                    // Overwrites the value just reloaded from slot 18, so in this branch the
                    // echoed text replaces anything nested code stored there.
                    return_value = echoText;
                }
                else return_value = System.DBNull.Value;
                // The final sync leaves the frame matching the result before finally pops it.
                System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                finalLocals[0] = (Object)edvClient;
                finalLocals[1] = (Object)edvSender;
                finalLocals[2] = (Object)edvJSData;
                finalLocals[3] = (Object)_echocode;
                finalLocals[4] = (Object)echo;
                finalLocals[5] = (Object)edvechocode;
                finalLocals[6] = (Object)edvechocodelinked;
                finalLocals[7] = (Object)edvcodelinked;
                finalLocals[8] = (Object)edvar;
                finalLocals[9] = (Object)edvarlinked;
                finalLocals[10] = (Object)edvarvalue;
                finalLocals[11] = (Object)edvarvalueserialized;
                finalLocals[12] = (Object)edvarname;
                finalLocals[13] = (Object)edvnew;
                finalLocals[14] = (Object)edvcode;
                finalLocals[15] = (Object)edvDebugPause;
                finalLocals[16] = (Object)session;
                finalLocals[17] = (Object)arguments;
                finalLocals[18] = (Object)return_value;
            } finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returns the echoed text, or DBNull.Value, after the frame has been popped.
            return return_value;
        }
        /// <summary>
        /// Converts expr to text and appends it to the buffer in slot 3 of the enclosing Where
        /// frame, creating the buffer on first use and writing it back so Where sees it. Conversion
        /// follows JScript typeof: strings pass through, booleans become "true" or "false", dates
        /// and other objects use ToString, and undefined or null become "". Example: true gives
        /// "true" and 42 gives "42". With newLine set, a line terminator follows the text.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, bool newLine) {
            // The scope below the stack top is cast to the StackFrame laid out by Where, so Echo
            // only works when called while Where's frame is in place.
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            // The buffer may still be null here if nothing has been echoed yet in this call.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars[3];
            funcCtx.GetParent();
            // Two ToString bindings are kept: one for date values and one for any other non-null
            // value.
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    // Convert.ToBoolean decides the spelling, so the result is always the
                    // lowercase "true" or "false".
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                // Dates are rendered by their own ToString, called through late binding on the
                // converted value.
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new System.Object[] { }, false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    System.Object text;
                    // A null or DBNull value becomes "" instead of having ToString called on
                    // nothing.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) text = ""; else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new System.Object[] { }, false, false, v);
                    }
                    expr = text;
                    break;
            }
            // The buffer is created lazily here rather than in Where, which is why the reference
            // must afterwards be stored back into the frame below.
            if (Microsoft.JScript.Equality.JScriptEquals((Object)_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine the value is first converted to a string and followed by the
            // environment line terminator; without it StringBuilder.Append(object) uses the
            // value's ToString.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            // Writes the buffer back to slot 3; without this, a buffer created above would be lost
            // and Where would return DBNull.Value.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)saveFrame).localVars[3] = _echocode;
            saveFrame.GetParent();
        }
        /// <summary>
        /// Resolves code for pvar through edvServer.edvcode and echoes it into the shared buffer.
        /// When args is non-null, a fresh EDVJSData is built from it; otherwise the caller's call
        /// data from slot 2 is reused. The client, call data and echo function come from slots 0, 2
        /// and 4 of Where's frame and are written back around the nested echo call, so echo sees
        /// the same frame state.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvEchoCode(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            System.Object[] _innerLocals = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars;
            System.String return_value = null;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_innerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_innerLocals[2];
            // Slot 4 holds the echo function placed there by Where; ToObject2 returns it as a
            // callable ScriptFunction.
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_innerLocals[4], v);
            funcCtx.GetParent();
            // The locals are stored before echo runs, since echo reads its buffer from the same
            // frame.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveLocals[2] = edvJSData;
            saveLocals[4] = echo;
            saveFrame.GetParent();
            // The code is resolved before echo is entered, and whatever type edvcode returns is
            // converted by Echo's typeof rules.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
            // Reloads slots 0, 2 and 4 after echo returns and then writes them back unchanged,
            // leaving the frame as echo left it.
            Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] loadLocals = ((Microsoft.JScript.StackFrame)loadFrame).localVars;
            edvClient = (EDV.EDVServer.Client)loadLocals[0];
            edvJSData = (EDV.EDVServer.EDVJSData)loadLocals[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(loadLocals[4], v);
            loadFrame.GetParent();
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
            finalFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Echoes the code of a variable whose name is stored in another variable. The value of
        /// pvarlink, turned into a string, is the name, and psubvar is appended when it is
        /// non-empty and not already at the end. Example: pvarlink holding "Page" with psubvar
        /// ".Body" gives "Page.Body", and pvarlink already holding "Page.Body" keeps "Page.Body".
        /// The code for that name, resolved with the caller's call data, goes into the shared
        /// buffer.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            System.Object[] _innerLocals = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_innerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_innerLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_innerLocals[4], v);
            funcCtx.GetParent();
            System.Object varName;
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // Looks up pvarlink with the caller's client and call data and calls ToString on its
            // Value through late binding.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new System.Object[] { }, false, false, v);
            // psubvar is coerced to Boolean by JScript rules, so null or "" skips the suffix step
            // entirely.
            if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // The suffix is added at most once: a name that already ends with psubvar is left
                // as it is.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[] { psubvar }, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Stores client, call data and echo into Where's frame before echo runs, so echo works
            // against the current state.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveLocals[2] = edvJSData;
            saveLocals[4] = echo;
            saveFrame.GetParent();
            // Unlike EdvEchoCode, this always uses the caller's call data, because no args can be
            // passed here.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
            Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] loadLocals = ((Microsoft.JScript.StackFrame)loadFrame).localVars;
            edvClient = (EDV.EDVServer.Client)loadLocals[0];
            edvJSData = (EDV.EDVServer.EDVJSData)loadLocals[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(loadLocals[4], v);
            loadFrame.GetParent();
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)finalFrame).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
            finalFrame.GetParent();
        }
        /// <summary>
        /// Returns, without echoing, the code of the variable named by pvarlink's value with
        /// psubvar appended unconditionally. Example: value "Page" with psubvar ".Body" gives
        /// "Page.Body", and a value that is already "Page.Body" gives "Page.Body.Body". A null
        /// psubvar adds nothing, since C# string concatenation treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            System.Object[] _innerLocals = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars;
            System.Object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_innerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_innerLocals[2];
            funcCtx.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] { }, false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes client and call data back to Where's frame; nothing here changes them, so
            // this only keeps the slots in step.
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns a variable by name. When a sender is given, it is indexed directly with varName,
        /// so the name is resolved on that sender; otherwise edvServer.edvar resolves it with the
        /// caller's client and call data from Where's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            System.Object[] _innerLocals = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_innerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_innerLocals[2];
            funcCtx.GetParent();
            // JScript equality with null treats both a null reference and DBNull.Value as no
            // sender.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            } else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Follows one level of indirection: the value of varLinkName, as a string, is the name of
        /// the variable returned. Example: if variable "CurrentPage" holds "Home", the result is
        /// the variable named "Home". Both lookups use the caller's client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            System.Object[] _innerLocals = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_innerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_innerLocals[2];
            funcCtx.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The ToString result is converted to a string again before the second lookup, so a
            // non-string result still yields a name.
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] { }, false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns the Value of the named variable as resolved for the caller's client and call
        /// data, with no conversion applied.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvarValue(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            System.Object[] _innerLocals = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars;
            System.Object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_innerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_innerLocals[2];
            funcCtx.GetParent();
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that an array value is replaced by
        /// DBNull.Value, so callers get either a non-array value or nothing.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvarValueSerialized(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            System.Object[] _innerLocals = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars;
            System.Object varValue, return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_innerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_innerLocals[2];
            funcCtx.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            varValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // isArrayValue and isArrayTarget alias one binding, so attaching the Type as obj makes
            // GetNonMissingValue read that Type's IsArray property.
            Microsoft.JScript.LateBinding isArrayValue = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            // GetType is called through late binding on the serialized value, so its runtime type
            // decides the result.
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(varValue, v);
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[] { }, false, false, v), v);
            // Example: a string[] gives IsArray true and therefore DBNull.Value, while the string
            // "abc" gives false and is returned as is.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayValue.GetNonMissingValue(), true)) return_value = System.DBNull.Value; else return_value = varValue;
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns the Name of a variable, looked up on the sender when one is given and otherwise
        /// through edvServer.edvar with the caller's client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvarName(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            System.Object[] _innerLocals = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars;
            System.String return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_innerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_innerLocals[2];
            funcCtx.GetParent();
            // As in Edvar, a null or DBNull sender falls through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            } else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Builds a variable from a model. With no newName, the result of Variable.FromModel is
        /// returned as is; with a name, that result goes through the caller's client Clone under
        /// the new name. Only the client in slot 0 is read from Where's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars[0];
            funcCtx.GetParent();
            // A null name is the only test, so an empty string still takes the Clone branch.
            if (null == newName) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            } else {
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns the code for pvar from edvServer.edvcode. Non-null args are wrapped in a new
        /// EDVJSData, and null args reuse the caller's call data from slot 2. Example: EdvCode(x)
        /// runs with the render's own call data, and EdvCode(x, a) runs with data built from a.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            System.Object[] _innerLocals = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars;
            System.Object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_innerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_innerLocals[2];
            funcCtx.GetParent();
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
            System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)saveFrame).localVars;
            saveLocals[0] = edvClient;
            saveLocals[2] = edvJSData;
            saveFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Holds execution at a debug point. It repeatedly asks EDVDebug.Pause for an expression,
        /// evaluates each one, and passes the result, or an "Error : " message, back as localValues
        /// on the next Pause. The loop ends only when Pause returns null. Unlike the other helpers,
        /// it has its own 7-slot frame (line, localValues, thisObject, toEval, msg, return value,
        /// call data), which it syncs around every evaluation so evaluated code can read and change
        /// those values.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, Int32 line, System.Object localValues, System.Object thisObject) {
            System.Object msg = null, return_value = null;
            Microsoft.JScript.ScriptObject funcCtx = v.ScriptObjectStackTop().GetParent();
            // Call data comes from Where's frame slot 2 and supplies the debug id.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)funcCtx).localVars[2];
            funcCtx.GetParent();
            System.String toEval, nextEval;
            // The debug id falls back to 0 when there is no call data, and the reported
            // this-object falls back to thisObj when thisObject is null or DBNull. Example: if
            // Pause returns "line + 1" while line is 12, evaluation gives 13, and the next Pause
            // receives 13 as localValues.
            while ((null != (nextEval = toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisObj)))) {
                try {
                    // Call data is also stored back into Where's frame, keeping slot 2 there in
                    // step.
                    Microsoft.JScript.ScriptObject saveFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)saveFrame).localVars[2] = edvJSData;
                    saveFrame.GetParent();
                    // The top of the stack is this function's own frame, whose slots follow the
                    // local layout declared for edvDebugPause.
                    System.Object[] saveLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    saveLocals[0] = (Object)line;
                    saveLocals[1] = (Object)localValues;
                    saveLocals[2] = (Object)thisObject;
                    saveLocals[3] = (Object)toEval;
                    saveLocals[4] = (Object)msg;
                    saveLocals[5] = (Object)return_value;
                    saveLocals[6] = (Object)edvJSData;
                    // The expression is evaluated against the engine's current scope, which is the
                    // frame just filled.
                    System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(nextEval, v);
                    Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)loadFrame).localVars[2];
                    loadFrame.GetParent();
                    // Reloads all seven slots, since evaluated code may have reassigned them; line
                    // is coerced back to Int32.
                    System.Object[] loadLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (Int32)Microsoft.JScript.Convert.Coerce2(loadLocals[0], System.TypeCode.Int32, false);
                    localValues = loadLocals[1];
                    thisObject = loadLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(loadLocals[3], true);
                    msg = loadLocals[4];
                    return_value = loadLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)loadLocals[6];
                    // The evaluation result replaces whatever localValues was reloaded from the
                    // frame.
                    localValues = evalResult;
                } catch (System.Exception ex) {
                    // Any exception is turned into its script value and reported as "Error : "
                    // plus its text; the loop then asks Pause again instead of leaving.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, the final values are written to both frames, so the caller sees any
            // changes made by evaluated code.
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)finalFrame).localVars[2] = edvJSData;
            finalFrame.GetParent();
            System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = (Object)line;
            finalLocals[1] = (Object)localValues;
            finalLocals[2] = (Object)thisObject;
            finalLocals[3] = (Object)toEval;
            finalLocals[4] = (Object)msg;
            finalLocals[5] = (Object)return_value;
            finalLocals[6] = (Object)edvJSData;
        }
    }
}
