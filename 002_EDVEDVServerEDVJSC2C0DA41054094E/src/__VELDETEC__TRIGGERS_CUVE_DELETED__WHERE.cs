/*
 * Runs a server-side trigger routine whose script text is kept in _edvjsc_source: it checks the
 * caller's arguments, reads CodeSite, IdCuve and DateRef from them, and writes a one-line
 * description of the call into the shared JSCVariable.edvInfo. Where pushes a JScript stack frame
 * of 22 numbered slots and fills it with the client, the sender, the call data and a set of script
 * functions. Each of those functions is backed by a static method of this class that finds Where's
 * frame as the parent of its own and reads its slots by index. Echo is the one helper that writes
 * back, to slot 3, which Where reads when it builds its return value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Diagnostics;
    using Microsoft.JScript;
    
    
    /// <summary>
    /// Attaches itself to a server variable's parent and serves that parent's Where call. It keeps
    /// no per-call state in fields: every value a call needs travels through the JScript stack
    /// frame that Where pushes.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__TRIGGERS_CUVE_DELETED__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the script text that Where's steps follow; it is assigned once, in the static
        /// constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016686073e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type, before first use, and sets _edvjsc_source to the script text and
        /// _edvjsc_line to 518.
        /// </summary>
        static __VELDETEC__TRIGGERS_CUVE_DELETED__WHERE() {
            EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE._edvjsc_source = "if(!arguments) throw new EDVException(edvar(\".{VELDETEC}.TRIGGERS.CUVE.DELETED\").Name + \" : A" +
                "rguments inconnus\");\r\nvar codeSite = arguments.CodeSite;\r\nvar idCuve = arguments.IdC" +
                "uve;\r\nvar dateRef = arguments.DateRef;\r\n\t\r\n\tedvInfo = edvar(\".{VELDETEC}.TRIGGERS.CUVE" +
                ".DELETED\").Name + \"(\" + codeSite\r\n\t\t\t+ \", \" + idCuve\r\n\t\t\t+ (dateRef ? \", \" + dateRef" +
                " : \"\") + \")\";";
            EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE._edvjsc_line = 518;
        }


        /// <summary>
        /// Called first by the constructor; its body is empty, so it sets no state.
        /// </summary>
        private void InitializeInstance() {
        }

        
        /// <summary>
        /// Binds to v's parent, not to v. base.me always receives the parent (null when there is
        /// none). The back link from the parent's jscObject to this instance is made only when a
        /// parent exists.
        /// </summary>
        public __VELDETEC__TRIGGERS_CUVE_DELETED__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeInstance();
            EDV.EDVInterfaces.IVariable parent;
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality treats DBNull.Value like null, so this returns early for a variable
            // with no parent and leaves jscObject untouched.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Validates the trigger arguments, extracts CodeSite, IdCuve and DateRef, and sets
        /// JSCVariable.edvInfo to "Name(codeSite, idCuve[, dateRef])". It returns the text that
        /// Echo collected in frame slot 3, or JScript null when no builder was ever created. Where
        /// itself makes no echo call, so any text can only come from helpers run while its frame is
        /// on top. The frame is popped in finally, so a thrown EDVException still leaves the
        /// engine's scope stack balanced.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine belongs to this object through INeedEngine; the same engine is handed to
            // every helper declaration and late-bound call below, so they all see the frame pushed
            // next.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            object returnValue = null;
            // The position of each JSLocalField in this array is its slot number in the frame's
            // localVars. The nested static methods hard-code these numbers: 0 is edvClient, 2 is
            // edvJSData, 3 is the echo buffer and 4 is echo. Reordering or inserting entries would
            // make them read the wrong values and fail on their casts.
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
                        new Microsoft.JScript.JSLocalField("codeSite", typeof(object).TypeHandle, 18), 
                        new Microsoft.JScript.JSLocalField("idCuve", typeof(object).TypeHandle, 19), 
                        new Microsoft.JScript.JSLocalField("dateRef", typeof(object).TypeHandle, 20), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21)}, engine);
            // Everything from here runs with the new frame on top of the engine's scope stack; the
            // finally block below is the only place it is removed.
            try {
                System.Text.StringBuilder _echocode;
                // Each JScriptFunctionDeclaration creates a script-callable function object. Its
                // second and third arguments pair the script name with the static method of this
                // class that implements it, so echo runs Echo. The JSLocalField list gives the
                // function's own slots plus the outer names it reaches. The long string is the
                // script body the static method carries out.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr", 
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\t" +
                        "case \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : " +
                        "\"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break" +
                        ";\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr =" +
                        " expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocod" +
                        "e == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif" +
                        " (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n" +
                        "\t\t\t}", null, engine);
                // edvechocode runs another variable's code and echoes the result. Its local list
                // names echo, edvClient and edvJSData because EdvEchoCode pulls them from Where's
                // frame.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.e" +
                        "dvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));" +
                        "\r\n\t\t\t}", null, engine);
                // edvechocodelinked treats one variable's value as the name of another variable
                // whose code is then run and echoed (see EdvEchoCodeLinked for the suffix rule).
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName" +
                        " = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\ti" +
                        "f(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvSe" +
                        "rver.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked does the same lookup as edvechocodelinked but returns the code
                // result instead of echoing it, and it always appends psubvar.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn" +
                        " edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStri" +
                        "ng() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar looks a variable up by name, through the sender when one is supplied and
                // through the server otherwise.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\ti" +
                        "f (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServe" +
                        "r.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked performs two lookups in a row: the value of the first variable is
                // the name of the second.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServ" +
                        "er.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), e" +
                        "dvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the named variable, not the variable
                // object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvC" +
                        "lient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the ValueSerialized of the named variable, with
                // array values replaced by JScript null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.e" +
                        "dvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType" +
                        "().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname mirrors edvar but yields the variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tre" +
                        "turn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model, optionally cloning it under a new name
                // through the client. It needs only slot 0, so its local list names edvClient
                // alone.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefin" +
                        "ed) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable" +
                        ".FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs a variable's code with either the current call data or a fresh
                // EDVJSData built from explicit args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode" +
                        "(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t" +
                        "\t}", null, engine);
                // The true flag gives edvDebugPause a stack frame of its own, matching
                // HasStackFrame on EdvDebugPause. Its seven slots are what an evaluated debugger
                // expression can read and assign.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CUVE_DELETED__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:6", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void" +
                        " {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJ" +
                        "SData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == unde" +
                        "fined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\t" +
                        "localValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues " +
                        "= \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // codeSite, idCuve and dateRef start as null so that slots 18 to 20 hold a defined
                // value even if the argument check below throws.
                object session;
                object arguments;
                object codeSite = null;
                object idCuve = null;
                object dateRef = null;
                // Each LateBinding names a member looked up at run time on whatever object is
                // later stored in its obj field. Two separate bindings for "Name" keep the error
                // path and the info path independent.
                Microsoft.JScript.LateBinding errorNameBinding = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding codeSiteBinding = new Microsoft.JScript.LateBinding("CodeSite");
                Microsoft.JScript.LateBinding idCuveBinding = new Microsoft.JScript.LateBinding("IdCuve");
                Microsoft.JScript.LateBinding dateRefBinding = new Microsoft.JScript.LateBinding("DateRef");
                Microsoft.JScript.LateBinding infoNameBinding = new Microsoft.JScript.LateBinding("Name");
                // The echo buffer starts empty; Echo creates the StringBuilder on its first call.
                _echocode = null;
                // session is the client's script-side object. It is null when there is no client,
                // so nothing here dereferences a missing client.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // arguments comes from the call data and becomes null when no data was passed,
                // which the check below then rejects.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);

                // Fills the frame just pushed, in the slot order declared above. The nested static
                // methods read these slots through GetParent(), so the values must be in place
                // before any helper or late-bound call runs.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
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
                locals[18] = codeSite;
                locals[19] = idCuve;
                locals[20] = dateRef;
                locals[21] = returnValue;

                // Convert.ToBoolean follows JScript truthiness, so null, undefined, false, 0 and
                // "" all count as missing arguments. For example, if the trigger variable's Name
                // is N and edvJSData was null, the message is "N : Arguments inconnus".
                if (!Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                    // edvar is called late-bound with a single argument, so edvSender arrives as
                    // null and the lookup goes through the server with this call's client and
                    // data.
                    object triggerVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.TRIGGERS.CUVE.DELETED"}, false, false, engine);
                    errorNameBinding.obj = Microsoft.JScript.Convert.ToObject(triggerVariable, engine);
                    throw new EDV.EDVException(Microsoft.JScript.Convert.ToString(errorNameBinding.GetNonMissingValue(), true) + " : Arguments inconnus");
                }
                // Each property is read late-bound from the arguments object, so any object
                // exposing CodeSite, IdCuve and DateRef is accepted.
                codeSiteBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                codeSite = codeSiteBinding.GetNonMissingValue();
                idCuveBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                idCuve = idCuveBinding.GetNonMissingValue();
                dateRefBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                dateRef = dateRefBinding.GetNonMissingValue();
                // The values read above are copied back into their slots so that helpers and
                // debugger evaluations see the real arguments rather than the initial nulls.
                locals[18] = codeSite;
                locals[19] = idCuve;
                locals[20] = dateRef;

                // The trigger variable is looked up a second time, independently of the error
                // path, to get the Name used in the info text.
                object infoVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.TRIGGERS.CUVE.DELETED"}, false, false, engine);
                infoNameBinding.obj = Microsoft.JScript.Convert.ToObject(infoVariable, engine);
                // edvInfo is a static member reached through the JSCVariable type, not through
                // this instance. Example: Name "N", codeSite "S1", idCuve 7 and a DateRef of D
                // gives "N(S1, 7, D)". With DateRef null, undefined, "" or 0 the result is "N(S1,
                // 7)" because the date part is dropped.
                EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = string.Concat(new string[] {
                        Microsoft.JScript.Convert.ToString(infoNameBinding.GetNonMissingValue(), true), 
                        "(", 
                        Microsoft.JScript.Convert.ToString(codeSite, true), 
                        ", ", 
                        Microsoft.JScript.Convert.ToString(idCuve, true), 
                        (Microsoft.JScript.Convert.ToBoolean(dateRef, true) ? (", " + Microsoft.JScript.Convert.ToString(dateRef, true)) : ""), 
                        ")"});

                // The buffer is reread from slot 3, not from the local, because Echo stores the
                // builder it creates there.
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                // When no builder exists, the slot is null; JScript equality matches it with
                // DBNull.Value, and the method returns DBNull.Value, JScript's null.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    returnValue = _echocode.ToString();
                } else {
                    returnValue = System.DBNull.Value;
                }
                // Slot 21 is kept equal to the returned value so that the frame reflects the
                // result up to the moment it is popped.
                locals[21] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // The value is returned after the frame has been popped in finally.
            return returnValue;
        }
        
        /// <summary>
        /// Implements the script's echo: it turns expr into text and appends it to the buffer
        /// stored in slot 3 of the calling frame. It is nested, so GetParent() of the top scope is
        /// Where's frame. Example: echo(true, true) then echo(5, false) leaves "true", a line
        /// break, then "5".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The buffer lives in the parent frame, not in this method, so successive echo calls
            // all add to one builder.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3]));
            // Separate late bindings for the datetime and default branches call ToString on
            // whatever runtime type expr has.
            Microsoft.JScript.LateBinding dateToStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // JScript typeof decides the conversion. Strings pass unchanged, booleans become the
            // lowercase words, undefined becomes an empty string, and every other type goes to the
            // default branch.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                case "datetime":
                    dateToStringBinding.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToStringBinding.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // In the default branch a JScript null, whether null or DBNull, prints as an
                    // empty string instead of calling ToString on it.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    } else {
                        defaultToStringBinding.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = defaultToStringBinding.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The builder is created on the first echo. This is why Where can start slot 3 as
            // null.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // newLine adds Environment.NewLine after the text. The non-newline branch passes the
            // object to Append, which uses its own ToString.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
        }
        
        /// <summary>
        /// Runs the code of pvar through the server and echoes the result by calling the echo
        /// function in slot 4. A non-null args is wrapped in a new EDVJSData; a null args reuses
        /// this call's data. It always returns null, so its only effect is the echoed text.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            // Echo is called through the function object in slot 4, not directly, so its own
            // GetParent() still resolves to Where's frame.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData)))}, false, false, v);
            return null;
        }
        
        /// <summary>
        /// Reads the value of the variable named pvarlink as a variable name, adds the psubvar
        /// suffix when it is missing, then runs that variable's code and echoes the result.
        /// Example: a value of "A.B" with psubvar ".C" gives "A.B.C". A value of "A.B.C" stays as
        /// it is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // Coercion to Boolean makes a null or empty psubvar skip the suffix step entirely.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is called late-bound, so the suffix is added only when varName does not
                // already end with psubvar. This prevents a doubled suffix such as "A.B.C.C".
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                            psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }
        
        /// <summary>
        /// Like EdvEchoCodeLinked but returns the code result and always appends psubvar with no
        /// EndsWith check. Example: "A.B" with ".C" gives "A.B.C", but "A.B.C" with ".C" gives
        /// "A.B.C.C". string.Concat treats a null psubvar as empty, so the name stays "A.B".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Resolves a variable by name. With a sender it uses the sender's indexer and ignores the
        /// client and call data; without one it asks the server using slots 0 and 2 of Where's
        /// frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            // JScriptEquals with null is also true for DBNull and undefined, so any form of a
            // missing sender falls through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Two-step lookup: the Value of the variable named varLinkName, converted to a string,
        /// names the variable that is returned. Both lookups use the same client and call data from
        /// the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Returns only the Value of the variable the server finds by name, using this call's
        /// client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Returns the ValueSerialized of the named variable. The runtime type is checked through
        /// late-bound GetType and IsArray, and when that type is an array the result is
        /// DBNull.Value, JScript's null, instead of the value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object varValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            varValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(varValue, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            return (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? (object)System.DBNull.Value : varValue);
        }
        
        /// <summary>
        /// Same lookup rule as EdvVar, through the sender when one is given and the server
        /// otherwise, but the result is the found variable's Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// Builds a variable from source through Variable.FromModel. With no newName the built
        /// variable is returned as is. Otherwise the client from slot 0 clones it under newName and
        /// the clone is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]));
            if (newName == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        /// <summary>
        /// Runs the code of pvar through the server and returns the result. A non-null args
        /// replaces the call data with a new EDVJSData(args); otherwise this call's data from slot
        /// 2 is passed on.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData)));
        }
        
        /// <summary>
        /// Implements the debugger pause. It hands control to EDVDebug.Pause repeatedly, and each
        /// non-null string it gets back is evaluated as script. The result, or an "Error : "
        /// message, is passed back as localValues on the next pause. A null from Pause ends the
        /// loop. This method has its own seven-slot frame, in the order declared for edvDebugPause,
        /// so evaluated code can read and assign line, localValues, thisObject and the rest.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            // edvJSData comes from slot 2 of Where's frame and is written back there around each
            // evaluation.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
            // The debug id falls back to 0 when there is no call data. The object shown as this
            // falls back to the function's own this when thisObject is null or undefined. Each
            // round passes the previous evaluation result as localValues.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                // The C# locals are copied into both frames before Eval, so evaluated code sees
                // current values. They are read back afterwards, because the code may have
                // assigned to them.
                try {
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // JScriptEvaluate runs toEval against the engine's current scope, which is
                    // this method's frame on top of Where's.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
                    ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocals[6]));
                    // The evaluation result replaces any localValues that was read back from the
                    // frame, so the next Pause shows what the expression returned.
                    localValues = result;
                } catch (System.Exception e) {
                    // Any exception is turned into a JScript value and reported as "Error : " plus
                    // its text. The loop then continues, so one failing expression does not end
                    // the pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After the loop the final values are stored in this method's frame and edvJSData in
            // Where's frame, so both frames agree with the C# locals when the method returns.
            object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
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
