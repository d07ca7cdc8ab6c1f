/*
 * Runs a small script against the EDV server's variable tree. When the variable
 * .{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.START reports Changing as truthy, edvInfo is set to the
 * Name of the .{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.START.ONCHANGING variable. The constructor
 * attaches the instance to its Variable, and ValueFromScript does the work on each call.
 * ValueFromScript pushes a JScript stack frame whose slots hold the client, sender, script data
 * and helper functions. The static helper methods read the client and data out of that frame, call
 * into edvServer, and write both back before returning. So the caller copies its locals into the
 * frame before every helper call and reloads them afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.SerializableAttribute()]
    public class __VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING : JSCVariable {
        /// <summary>
        /// Script text whose logic ValueFromScript carries out. It is set once by the static
        /// constructor and kept only as a string; nothing in this class evaluates it.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016680403e+21;
        /// <summary>
        /// Set once in the static constructor; the shown methods never read it.
        /// </summary>
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once for the type before first use and fills both static fields. The source is
        /// written as two literals joined with +, so at run time it is one string with CR LF line
        /// breaks and tab indentation.
        /// </summary>
        static __VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.START\").Changing)\r\n{\r\n\tedvInfo = edvar(\".{VELDETEC}" +
                ".GLOBAL.OPENADMIN.EXE.OPEN.START.ONCHANGING\").Name;\r\n}\r\n";
            _edvjsc_line = 57959;
        }
        /// <summary>
        /// Has nothing to set up, but the constructor still calls it before anything else.
        /// </summary>
        private void InitializeFields() {
        }
        /// <summary>
        /// Binds this script object to one server variable. The edvClient parameter is accepted but
        /// not used here.
        /// </summary>
        public __VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // me is assigned inside the test, so it holds v even when the method returns early.
            // DBNull.Value is the value the embedded functions use for the script's null. When v
            // equals it under JScript equality, the method stops before jscObject is touched.
            if ((Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), (object)(System.DBNull.Value))))
                return;
            // Stores this instance on the variable's jscObject, so the variable holds a reference
            // back to its script object.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        /// <summary>
        /// Evaluates the script once for the given client, sender and script data. It fills a
        /// 15-slot frame, looks up the START variable through edvar and tests its Changing flag.
        /// When the flag is truthy, it looks up the ONCHANGING variable and copies its Name into
        /// edvInfo. It returns returnValue as last read back from frame slot 14.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame with 15 named slots, numbered 0 to 14 in the order listed. Every
            // later localVars index depends on this order: slot 0 is the client, slot 2 is the
            // script data, slots 3 to 11 are the helpers, 12 is session, 13 is arguments and 14 is
            // the return value. The finally block pops the frame, so an exception below still
            // leaves the engine's stack balanced.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declared outside the try so the return after the finally block can read it.
            object returnValue = null;
            try {
                // Wraps the static edvcodelinked method as a script function. The text argument is
                // the JScript form of that method's body. The field list gives its own parameter
                // slots, followed by the edvClient and edvJSData it reads from the enclosing
                // frame.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(_2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t" +
                            "\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value." +
                            "ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps the static edvar method. This is the helper the script body calls: once
                // for the START variable and, when Changing is truthy, once more for ONCHANGING.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(_2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable" +
                            " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn " +
                            "edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps edvarlinked, which resolves a variable whose value names another variable.
                // It is stored in frame slot 5.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(_2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t" +
                            "\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, ed" +
                            "vJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps edvarvalue, which returns just the Value of a named variable. It is stored
                // in frame slot 6.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(_2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varN" +
                            "ame, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps edvarvalueserialized. Besides its parameter, it declares a local named
                // value, so its field list has one more entry than edvarvalue's.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(_2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvSer" +
                            "ver.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.Ge" +
                            "tType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps edvarname, which returns a variable's Name, taken either from the sender
                // or from a server lookup. It is stored in frame slot 8.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(_2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : St" +
                            "ring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps edvnew. Its field list ends with edvClient only, because the method reads
                // just frame slot 0 and never the script data.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(_2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == " +
                            "undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(" +
                            "Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps edvcode, which runs server code for a variable, either with the current
                // script data or with new data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(_2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.ed" +
                            "vcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r" +
                            "\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps edvDebugPause. Unlike the other helpers, it is declared with the first
                // flag set, matching the HasStackFrame attribute on that method. Its seven fields
                // include the locals toEval and msg:768, which become slots in its own frame.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(_2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENADMIN_EXE_OPEN_START_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:768", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Obje" +
                            "ct) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.P" +
                            "ause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject" +
                            " == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\tt" +
                            "ry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localVa" +
                            "lues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // These late bindings resolve the member names Changing and Name at run time
                // against whatever object is put in their obj field. Late binding is needed
                // because edvar's result is typed only as IVariable.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
                // Slot 12 gets the client's jsObject, or null when edvClient equals the script
                // null DBNull.Value.
                object session = ((Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : ((object)(edvClient.jsObject))));
                // Slot 13 gets the script data's Arguments, or null when edvJSData equals
                // DBNull.Value.
                object arguments = ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : ((object)(edvJSData.Arguments))));
                // Getter and target are the same LateBinding instance, so the obj set through
                // changingTarget is exactly what changingGetter reads later.
                Microsoft.JScript.LateBinding changingGetter = changingBinding;
                Microsoft.JScript.LateBinding changingTarget = changingBinding;
                // Copies every local into the frame before the helper call, because edvar takes
                // the client and data from slots 0 and 2 rather than from its arguments.
                object[] __localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                __localVars[0] = edvClient;
                __localVars[1] = edvSender;
                __localVars[2] = edvJSData;
                __localVars[3] = edvcodelinked;
                __localVars[4] = edvar;
                __localVars[5] = edvarlinked;
                __localVars[6] = edvarvalue;
                __localVars[7] = edvarvalueserialized;
                __localVars[8] = edvarname;
                __localVars[9] = edvnew;
                __localVars[10] = edvcode;
                __localVars[11] = edvDebugPause;
                __localVars[12] = session;
                __localVars[13] = arguments;
                __localVars[14] = returnValue;
                // Calls edvar through the frame's default this object with a single argument. The
                // edvSender parameter is left out, so edvar goes through the edvServer.edvar
                // branch instead of the sender indexer.
                object startVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.START"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads the locals from the frame. The helper writes slots 0 and 2 back, and the
                // frame is the copy shared by both sides.
                __localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(__localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(__localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(__localVars[2]));
                session = __localVars[12];
                arguments = __localVars[13];
                returnValue = __localVars[14];
                // Points the Changing binding at the START variable. Convert.ToObject gives the
                // late binding an object to resolve the member on.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(startVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The value of Changing is tested with JScript truthiness. For example, true
                // enters the branch, while false skips it and leaves edvInfo as it was.
                if ((Microsoft.JScript.Convert.ToBoolean(changingGetter.GetNonMissingValue(), true))) {
                    Microsoft.JScript.LateBinding nameGetter = nameBinding;
                    Microsoft.JScript.LateBinding nameTarget = nameBinding;
                    __localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    __localVars[0] = edvClient;
                    __localVars[1] = edvSender;
                    __localVars[2] = edvJSData;
                    __localVars[3] = edvcodelinked;
                    __localVars[4] = edvar;
                    __localVars[5] = edvarlinked;
                    __localVars[6] = edvarvalue;
                    __localVars[7] = edvarvalueserialized;
                    __localVars[8] = edvarname;
                    __localVars[9] = edvnew;
                    __localVars[10] = edvcode;
                    __localVars[11] = edvDebugPause;
                    __localVars[12] = session;
                    __localVars[13] = arguments;
                    __localVars[14] = returnValue;
                    // The second lookup runs only inside the branch, after the locals are copied
                    // out again as before the first call.
                    object onChangingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.GLOBAL.OPENADMIN.EXE.OPEN.START.ONCHANGING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Reloads the locals after the second edvar call, for the same reason as after
                    // the first.
                    __localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(__localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(__localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(__localVars[2]));
                    session = __localVars[12];
                    arguments = __localVars[13];
                    returnValue = __localVars[14];
                    // Points the separate Name binding at the ONCHANGING variable. Its getter and
                    // target are again one instance.
                    nameTarget.obj = Microsoft.JScript.Convert.ToObject(onChangingVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Stores the string form of Name in edvInfo. This assignment is the method's
                    // only effect on state outside the frame.
                    edvInfo = Microsoft.JScript.Convert.ToString(nameGetter.GetNonMissingValue(), true);
                }
                // Writes the final locals back into the frame before the finally block pops it,
                // keeping the slots in step with the method's variables on the way out.
                __localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                __localVars[0] = edvClient;
                __localVars[1] = edvSender;
                __localVars[2] = edvJSData;
                __localVars[3] = edvcodelinked;
                __localVars[4] = edvar;
                __localVars[5] = edvarlinked;
                __localVars[6] = edvarvalue;
                __localVars[7] = edvarvalueserialized;
                __localVars[8] = edvarname;
                __localVars[9] = edvnew;
                __localVars[10] = edvcode;
                __localVars[11] = edvDebugPause;
                __localVars[12] = session;
                __localVars[13] = arguments;
                __localVars[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Nothing in this method assigns returnValue except the reloads from slot 14, so it
            // returns whatever that slot held at the last reload.
            return returnValue;
        }
        /// <summary>
        /// Treats the value of the variable named pvarlink as a name prefix. It turns that value
        /// into a string, appends psubvar, and passes the result to edvServer.edvcode with the
        /// frame's client and data. For example, if the linked variable holds the text A.B and
        /// psubvar is .C, the code is run for A.B.C.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // The enclosing ValueFromScript frame is the parent of the engine's stack top. The
            // client and script data come from its slots 0 and 2, the indexes ValueFromScript
            // fills before each call.
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrame = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(thisFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(thisFrame[2]));
            frame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is bound late, so it is found on whatever type the Value holds. ToObject
            // wraps the value for the binding.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
            // Writes the client and data back into slots 0 and 2, so the caller, which reloads its
            // locals after every call, sees the same values.
            Microsoft.JScript.ScriptObject frameAfter = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrameAfter = ((Microsoft.JScript.StackFrame)(frameAfter)).localVars;
            thisFrameAfter[0] = edvClient;
            thisFrameAfter[2] = edvJSData;
            frameAfter.GetParent();
            return return_value;
        }
        /// <summary>
        /// Resolves a variable by name. With a sender, it uses the sender's indexer; otherwise it
        /// calls edvServer.edvar with the client and data from the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            // Reads the client and script data from the caller's frame in the same way as the
            // other helpers.
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrame = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            EDV.EDVInterfaces.IVariable return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(thisFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(thisFrame[2]));
            frame.GetParent();
            // A non-null edvSender matches the source's edvSender != undefined. A C# null sender
            // means the argument was left out, as in both calls from ValueFromScript.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Restores slots 0 and 2 before returning, so the caller's reload is consistent.
            Microsoft.JScript.ScriptObject frameAfter = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrameAfter = ((Microsoft.JScript.StackFrame)(frameAfter)).localVars;
            thisFrameAfter[0] = edvClient;
            thisFrameAfter[2] = edvJSData;
            frameAfter.GetParent();
            return return_value;
        }
        /// <summary>
        /// Follows one level of indirection: the variable named varLinkName holds, as its Value,
        /// the name of the variable to return. For example, if variable X holds the text Y, then
        /// edvarlinked of X returns variable Y. Both lookups use the frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrame = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            EDV.EDVInterfaces.IVariable return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(thisFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(thisFrame[2]));
            frame.GetParent();
            // The linked Value is converted to a name through a late-bound ToString, so non-string
            // values are accepted as long as they convert.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // The second edvServer.edvar lookup uses the converted text as the variable name.
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            // Writes the client and data back into slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject frameAfter = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrameAfter = ((Microsoft.JScript.StackFrame)(frameAfter)).localVars;
            thisFrameAfter[0] = edvClient;
            thisFrameAfter[2] = edvJSData;
            frameAfter.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns only the Value of the named variable, looked up through edvServer with the
        /// frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrame = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(thisFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(thisFrame[2]));
            frame.GetParent();
            // Reads Value directly from the lookup result, with no check in between.
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            // Restores slots 0 and 2 of the caller's frame.
            Microsoft.JScript.ScriptObject frameAfter = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrameAfter = ((Microsoft.JScript.StackFrame)(frameAfter)).localVars;
            thisFrameAfter[0] = edvClient;
            thisFrameAfter[2] = edvJSData;
            frameAfter.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns the ValueSerialized of the named variable, unless its run-time type is an array.
        /// In that case it returns DBNull.Value, the script null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrame = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object value = null;
            object return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(thisFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(thisFrame[2]));
            frame.GetParent();
            // GetType and IsArray are resolved late on the value, because ValueSerialized is
            // handled as a plain object here.
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // value is a separate local matching the value field declared for this helper.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayGetter = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // Calls GetType on the value, then binds IsArray on the resulting type. For example, a
            // byte array gives IsArray true and DBNull.Value comes back, while a string is
            // returned unchanged.
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            if ((Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true))) return_value = System.DBNull.Value; else return_value = value;
            // Writes the client and data back into slots 0 and 2.
            Microsoft.JScript.ScriptObject frameAfter = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrameAfter = ((Microsoft.JScript.StackFrame)(frameAfter)).localVars;
            thisFrameAfter[0] = edvClient;
            thisFrameAfter[2] = edvJSData;
            frameAfter.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns a variable's Name. With a sender, it indexes the sender by varName; otherwise it
        /// looks the name up through edvServer with the frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrame = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            string return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(thisFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(thisFrame[2]));
            frame.GetParent();
            // The same sender test as edvar: a null sender, meaning a left-out argument, selects
            // the server lookup.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Restores slots 0 and 2 before returning the name.
            Microsoft.JScript.ScriptObject frameAfter = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrameAfter = ((Microsoft.JScript.StackFrame)(frameAfter)).localVars;
            thisFrameAfter[0] = edvClient;
            thisFrameAfter[2] = edvJSData;
            frameAfter.GetParent();
            return return_value;
        }
        /// <summary>
        /// Builds an IVariable from source with Variable.FromModel. When a new name is given, the
        /// client clones that result under the new name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value = null;
            // Only the client is read from the frame; this helper neither reads nor restores slot
            // 2.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(frame)).localVars[0]));
            frame.GetParent();
            // A C# null newName stands for the script's undefined, that is, the second argument
            // was left out.
            if ((newName == null)) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The clone is made by the frame's client, so edvnew depends on slot 0 holding a
                // client when a name is passed.
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Writes only slot 0 back, matching the single slot it read.
            Microsoft.JScript.ScriptObject frameAfter = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(frameAfter)).localVars[0] = edvClient;
            frameAfter.GetParent();
            return return_value;
        }
        /// <summary>
        /// Runs edvServer.edvcode for pvar with the frame's client. Passing args replaces the
        /// script data with a new EDVJSData built from them; leaving args out reuses the frame's
        /// edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrame = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(thisFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(thisFrame[2]));
            frame.GetParent();
            // The test args != null corresponds to args === undefined in the source, so only a
            // left-out argument keeps the current data.
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // Slot 2 is restored with the frame's original edvJSData, not with any EDVJSData built
            // from args.
            Microsoft.JScript.ScriptObject frameAfter = engine.ScriptObjectStackTop().GetParent();
            object[] thisFrameAfter = ((Microsoft.JScript.StackFrame)(frameAfter)).localVars;
            thisFrameAfter[0] = edvClient;
            thisFrameAfter[2] = edvJSData;
            frameAfter.GetParent();
            return return_value;
        }
        /// <summary>
        /// Holds execution at a debug point. It calls EDVDebug.Pause repeatedly, and as long as
        /// that returns text, it evaluates the text in this function's scope. The result goes back
        /// to Pause as localValues on the next call. A null return from Pause ends the loop.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            // These locals mirror the seven slots of this function's own frame, in the order they
            // were declared.
            object msg = null;
            object return_value = null;
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            string toEval = null;
            // Only the script data is taken from the enclosing frame; the client is not needed
            // here.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(frame)).localVars[2]));
            frame.GetParent();
            // The debug id is 0 when edvJSData equals the script null, otherwise
            // edvJSData.edvDebugId. thisObject falls back to @this when it is null or
            // DBNull.Value. For example, a call with only a line number and values passes id,
            // line, values and @this to Pause.
            while (null != (toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((long)(0)) : edvJSData.edvDebugId)), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                        || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) 
                        ? @this : thisObject))))) {
                try {
                    // Puts edvJSData back into the enclosing frame before evaluating, so the
                    // evaluated text sees the current script data there.
                    Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(callerFrame)).localVars[2] = edvJSData;
                    callerFrame.GetParent();
                    // Copies every local into this function's own frame in slot order, so the
                    // evaluated text can read or assign line, localValues, thisObject and the rest
                    // by name.
                    object[] thisFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    thisFrame[0] = line;
                    thisFrame[1] = localValues;
                    thisFrame[2] = thisObject;
                    thisFrame[3] = toEval;
                    thisFrame[4] = msg;
                    thisFrame[5] = return_value;
                    thisFrame[6] = edvJSData;
                    // JScriptEvaluate runs toEval in the engine's current scope, which is this
                    // function's frame with the enclosing frame as its parent.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reloads edvJSData and the locals afterwards, since the evaluated text may
                    // have assigned any of them.
                    Microsoft.JScript.ScriptObject callerFrameAfter = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerFrameAfter)).localVars[2]));
                    callerFrameAfter.GetParent();
                    object[] __localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    // line is coerced back to Int32, because the text may have stored a value of
                    // another type in that slot.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(__localVars[0], System.TypeCode.Int32, false)));
                    localValues = __localVars[1];
                    thisObject = __localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(__localVars[3], true);
                    msg = __localVars[4];
                    return_value = __localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(__localVars[6]));
                    // Assigned after the reload, so the evaluation result replaces whatever the
                    // text stored in localValues itself.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // An exception from the evaluation does not leave the loop. Its string form,
                    // prefixed with Error : , is sent to Pause as localValues on the next round.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // On exit, the final edvJSData goes back into the enclosing frame, matching what
            // callers reload from slot 2.
            Microsoft.JScript.ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(exitFrame)).localVars[2] = edvJSData;
            exitFrame.GetParent();
            // This function's own slots also receive the final locals, so the frame ends in step
            // with the method's variables.
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            exitLocals[0] = line;
            exitLocals[1] = localValues;
            exitLocals[2] = thisObject;
            exitLocals[3] = toEval;
            exitLocals[4] = msg;
            exitLocals[5] = return_value;
            exitLocals[6] = edvJSData;
        }
    }
}
