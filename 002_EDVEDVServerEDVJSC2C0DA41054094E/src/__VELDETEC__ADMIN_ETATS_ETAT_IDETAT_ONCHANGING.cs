/*
 * Runs one small script bound to a server variable: when the variable at
 * ".{VELDETEC}.ADMIN.ETATS.ETAT.IDETAT" reports Changing as true, the Value of
 * ".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AUTOREFRESH" is set to false. The constructor links the
 * instance and its Variable to each other. ValueFromScript is the entry point. It pushes a JScript
 * stack frame with 15 named slots, declares nine helper functions backed by the static Edv*
 * methods, and fills the frame before and after each script call. The static helpers find that
 * frame as the parent of the current scope. They read edvClient from slot 0 and edvJSData from
 * slot 2, forward the work to edvServer, EDVJSData or EDVDebug, and write those slots back.
 * Because of this, the slot order declared in ValueFromScript and the indices used by the helpers
 * must change together.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Serializable script class derived from JSCVariable. Its behaviour comes from overriding
    /// ValueFromScript; all other members support that call or the nested helper functions it
    /// declares.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the JScript text of the script, set once by the static constructor.
        /// ValueFromScript does not parse this string; it carries out the same logic directly.
        /// </summary>
        public static object _edvjsc_source;

        /// <summary>
        /// Being const, this value is copied into every assembly that reads it at build time, so
        /// changing it means rebuilding those readers too.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016653987E+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, so both static fields hold their values before
        /// any instance exists or ValueFromScript runs.
        /// </summary>
        static __VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING() {
            // The text is split across two literals joined with +, and its \r\n and \t characters
            // are kept as part of the stored source.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.IDETAT\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN." +
                "ETATS.ETAT.HTML.AUTOREFRESH\").Value=false;\r\n}\r\n";
            _edvjsc_line = 5194;
        }
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// The edvClient argument is not used here; only v matters for binding.
        /// </summary>
        public __VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base() {
            this.InitializeFields();
            // The assignment to me happens inside the test, so me holds v even when the early
            // return is taken; only the back-link below is skipped.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            // Back-links the Variable to this script object, so the variable and its script can
            // reach each other through me and jscObject.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Evaluates the script once for the given client, sender and data. It pushes a frame,
        /// builds the helpers, looks up IDETAT through edvar, tests Changing, and only when that is
        /// true looks up AUTOREFRESH and assigns false to its Value. It returns the value last read
        /// back from frame slot 14. That slot starts as null, and none of the helpers shown write
        /// it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // One engine instance is used for the frame, every helper declaration, the late
            // bindings and the conversions, so all of them share one scope stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot positions are fixed: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper
            // functions, 12 session, 13 arguments, 14 return value. The helpers index slots 0 and
            // 2 directly, and the finally block pops this frame again.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            // Declared before the try so it is still in scope for the final return after the
            // finally block has popped the frame.
            object returnValue = null;
            try {
                // edvcodelinked reads the Value of the variable named pvarlink, turns it to a
                // string, appends psubvar, and runs edvServer.edvcode on the result. For example,
                // a Value of ".A" with psubvar ".B" runs the code at ".A.B". The local field list
                // names the parameters, the return slot, and the outer edvClient and edvJSData it
                // closes over.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\tretu" +
                            "rn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.To" +
                            "String() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar resolves a variable by name. If a sender is passed, it indexes that sender
                // with varName; otherwise it asks edvServer.edvar with the current client and
                // data. This script calls it with one argument, so the server lookup is used.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\ti" +
                            "f (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvSer" +
                            "ver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked does two lookups. The Value of the variable named varLinkName is
                // used as a variable path, and the variable at that path is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSe" +
                            "rver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString()" +
                            ", edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the named variable, looked up through
                // edvServer with the current client and data.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, " +
                            "edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the ValueSerialized of the named variable, but an
                // array-typed value yields null instead of the array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServ" +
                            "er.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value." +
                            "GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of the resolved variable, taken relative to the
                // sender when one is given, else from the server lookup.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tre" +
                            "turn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model. Without newName the FromModel result is
                // returned as is; with a name, the client clones it under that name. It closes
                // over edvClient only, not edvJSData.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == un" +
                            "defined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Var" +
                            "iable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs edvServer.edvcode on pvar. It reuses the current edvJSData when
                // args is undefined, and otherwise wraps args in a new EDVJSData.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pv" +
                            "ar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause keeps calling EDVDebug.Pause until it returns null. Each non-null
                // string is evaluated, and the result, or "Error : " plus the message, is sent as
                // localValues on the next pause.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_IDETAT_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:68", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : voi" +
                            "d {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJS" +
                            "Data == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == unde" +
                            "fined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\t" +
                            "localValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues =" +
                            " \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Late bindings resolve the member names Changing and Value at run time against
                // whatever object is stored in their obj field.
                Microsoft.JScript.LateBinding JsChanging = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding JsValue = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when no client is passed. It is stored
                // in slot 12 for script code to read.
                object session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) == false) ? edvClient.jsObject : null;
                // arguments is the data's Arguments collection, or null without data. It is stored
                // in slot 13.
                object arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.Arguments : null;
                // Both names refer to the same LateBinding object, so the obj set through
                // changingTarget is the one changingCheck reads from.
                Microsoft.JScript.LateBinding changingCheck = JsChanging;
                Microsoft.JScript.LateBinding changingTarget = JsChanging;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[3] = edvcodelinked;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[4] = edvar;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvarlinked;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvarvalue;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvarname;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvnew;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvcode;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvDebugPause;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[12] = session;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[13] = arguments;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[14] = returnValue;
                // The preceding stores copy every local into the frame so the helper sees current
                // values through its parent scope. The call then runs edvar with only the path,
                // using the frame's default this object.
                object idEtatVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.ETATS.ETAT.IDETAT"}, false, false, engine);
                // Reads back the slots a helper may have written. The helpers write slots 0 and 2
                // back, so these locals stay in step with the frame.
                edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                session = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[12];
                arguments = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[13];
                returnValue = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[14];
                // Makes the IDETAT variable the target, so the Changing lookup is made against it.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(idEtatVariable, engine);
                // Changing is converted with JScript truth rules, so a value such as null, 0 or an
                // empty string counts as false and skips the assignment.
                if (Microsoft.JScript.Convert.ToBoolean(changingCheck.GetNonMissingValue(), true)) {
                    // As with Changing, both names alias one LateBinding; the target set later is
                    // the object whose Value is assigned.
                    Microsoft.JScript.LateBinding valueSetter = JsValue;
                    Microsoft.JScript.LateBinding valueTarget = JsValue;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[3] = edvcodelinked;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[4] = edvar;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvarlinked;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvarvalue;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvarname;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvnew;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvcode;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvDebugPause;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[12] = session;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[13] = arguments;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[14] = returnValue;
                    // Second helper call, made only on the Changing path. The frame was refreshed
                    // just before it in the same way as for the first call.
                    object autoRefreshVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.AUTOREFRESH"}, false, false, engine);
                    // Same read-back after the helper returns, so the final stores below write
                    // current values.
                    edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                    session = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[12];
                    arguments = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[13];
                    returnValue = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[14];
                    // Binds the AUTOREFRESH variable as the object whose Value member is assigned.
                    valueTarget.obj = Microsoft.JScript.Convert.ToObject(autoRefreshVariable, engine);
                    // The assignment goes through late binding, so the variable's own Value setter
                    // runs with the boolean false.
                    valueSetter.SetValue(false);
                }
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[3] = edvcodelinked;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[4] = edvar;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvarlinked;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvarvalue;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvarname;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvnew;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvcode;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvDebugPause;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[12] = session;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[13] = arguments;
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[14] = returnValue;
            }
            finally {
                // Pops the frame pushed at the start even when a helper or the late-bound
                // assignment throws. Without the pop, the scope stack would keep this frame, and
                // later helper calls would find the wrong parent scope.
                engine.PopScriptObject();
            }
            // Returned after the pop; it holds whatever was last read from slot 14.
            return returnValue;
        }
        
        /// <summary>
        /// Static body of edvcodelinked. The flags make it a nested function that is called with
        /// its this object and the engine. The parent of the current top scope is taken as the
        /// ValueFromScript frame, which is where edvClient and edvJSData come from.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the top scope object is the frame that declared the function; the
            // casts below assume it is that StackFrame.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)outerScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerScope).localVars[2]));
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called through late binding, so the Value can be any type that answers
            // ToString.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // The converted string and psubvar are joined with no separator. A Value of "X" and
            // psubvar "Y" give the code path "XY".
            object returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes edvClient and edvJSData back into the declaring frame, so the caller's
            // read-back after the call sees the same objects.
            Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)resultScope).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)resultScope).localVars[2] = edvJSData;
            resultScope.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Static body of edvar. It reads client and data from the declaring frame, then picks a
        /// sender-relative or a server-wide lookup.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)outerScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerScope).localVars[2]));
            outerScope.GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            // JScript equality treats a missing sender as equal to null, so calls with only a name
            // take the server path.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                // The sender's indexer resolves varName relative to that variable instead of
                // through edvServer.
                returnValue = edvSender[varName];
            }
            else {
                // The server lookup is given the client and data taken from the declaring frame.
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Same write-back of slots 0 and 2 as the other helpers, keeping the caller's frame
            // consistent.
            Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)resultScope).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)resultScope).localVars[2] = edvJSData;
            resultScope.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Static body of edvarlinked. If the variable named varLinkName has the Value ".X.Y", the
        /// result is the variable found at ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)outerScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerScope).localVars[2]));
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup's Value is bound for a late-bound ToString, so a non-string value
            // is still usable as a path.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the converted string as the variable name, with the same
            // client and data.
            EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            // Writes slots 0 and 2 back so the caller's read-back sees the same objects.
            Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)resultScope).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)resultScope).localVars[2] = edvJSData;
            resultScope.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Static body of edvarvalue: a single server lookup whose Value is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)outerScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerScope).localVars[2]));
            outerScope.GetParent();
            // Only Value is read; the variable object itself is not returned.
            object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)resultScope).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)resultScope).localVars[2] = edvJSData;
            resultScope.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Static body of edvarvalueserialized. GetType and IsArray are both reached through late
        /// bindings on the serialized value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)outerScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerScope).localVars[2]));
            outerScope.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized form is read once and both tested and returned from this local.
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // Both names alias one LateBinding; the Type set through isArrayTarget is the one
            // isArrayCheck reads.
            Microsoft.JScript.LateBinding isArrayCheck = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // Calls GetType on the value, then binds the resulting Type as the target for IsArray.
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            object returnValue;
            if (Microsoft.JScript.Convert.ToBoolean(isArrayCheck.GetNonMissingValue(), true)) {
                // DBNull.Value is what JScript null becomes here, so array values come back to
                // scripts as null.
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            // Writes slots 0 and 2 back before returning.
            Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)resultScope).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)resultScope).localVars[2] = edvJSData;
            resultScope.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Static body of edvarname. It returns only the Name string of the resolved variable, with
        /// the same sender rule as EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)outerScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerScope).localVars[2]));
            outerScope.GetParent();
            string returnValue;
            // A missing sender compares equal to null, so the server lookup is used.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Writes slots 0 and 2 back before returning.
            Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)resultScope).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)resultScope).localVars[2] = edvJSData;
            resultScope.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Static body of edvnew. It reads and writes back only slot 0, because this function
        /// closes over edvClient alone.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)outerScope).localVars[0]));
            outerScope.GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            // With no newName, the FromModel result is returned without being registered through
            // the client.
            if ((newName == null)) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The FromModel result is cast to IVariable so that the client's Clone can copy it
                // under newName.
                returnValue = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)resultScope).localVars[0] = edvClient;
            resultScope.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Static body of edvcode. The choice of data object decides which arguments the executed
        /// code sees.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)outerScope).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerScope).localVars[2]));
            outerScope.GetParent();
            // Non-null args get a fresh EDVJSData, so nested code sees its own arguments;
            // otherwise the caller's data is passed along.
            object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // Writes back the original edvJSData, not the fresh wrapper, so the caller's slot 2 is
            // unchanged.
            Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)resultScope).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)resultScope).localVars[2] = edvJSData;
            resultScope.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Static body of edvDebugPause. Unlike the other helpers it also has HasStackFrame, so the
        /// top scope is its own seven-slot frame and the parent is the ValueFromScript frame, from
        /// which it reads edvJSData only.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // msg and returnValue are locals so they can be mirrored into slots 4 and 5 for
            // evaluated text to read or assign.
            object msg = null;
            object returnValue = null;
            string toEval;
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerScope).localVars[2]));
            outerScope.GetParent();
            // Pause gets debug id 0 when there is no data, and the function's own this when
            // thisObject is null or DBNull. A null result from Pause ends the loop and lets the
            // script continue.
            while (((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.edvDebugId : ((long)(0))), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                            || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null)) {
                try {
                    // Before evaluating, edvJSData is written to the parent frame and every local
                    // to this frame, so the evaluated text can read and assign them by name.
                    Microsoft.JScript.ScriptObject evalScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)evalScope).localVars[2] = edvJSData;
                    evalScope.GetParent();
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[0] = line;
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues;
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject;
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval;
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg;
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue;
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[6] = edvJSData;
                    // Evaluates the text in the current scope, so it can see this function's
                    // locals and, through the parent, the script's locals.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads values back, because the evaluated text may have assigned line,
                    // localValues, thisObject or the data.
                    Microsoft.JScript.ScriptObject evalResultScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)evalResultScope).localVars[2]));
                    evalResultScope.GetParent();
                    // Slot 0 is coerced back to Int32, since evaluated code may have stored a
                    // value of another type in line.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[0], System.TypeCode.Int32, false)));
                    localValues = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[1];
                    thisObject = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[3], true);
                    msg = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[4];
                    returnValue = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[6]));
                    // The evaluation result replaces localValues, so it is what the debugger
                    // receives on the next Pause.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into a JScript value. localValues becomes "Error : "
                    // plus its text, and the loop goes on waiting for the next string.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, edvJSData goes back to the parent frame and the locals to this
            // frame, so both frames hold the final values.
            Microsoft.JScript.ScriptObject resultScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)resultScope).localVars[2] = edvJSData;
            resultScope.GetParent();
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[0] = line;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[6] = edvJSData;
        }
    }
}
