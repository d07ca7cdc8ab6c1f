/*
 * Reacts to a change of the DBBACKUP.BAT.OPEN server variable. When that variable is changing and
 * its value is falsy, it reads DBBACKUP.BAT.ARGUMENTS, splits it on spaces, and copies a dump file
 * named from part 0 to a fixed target file in the folder given by part 2. After a successful copy
 * it deletes the file whose path is held in DBBACKUP.BAT. ValueFromScript does the work inside a
 * JScript stack frame of 18 slots, and ScriptLocals mirrors that frame through Store and Load
 * around every script call. The nested static helpers reach back into the same frame for the
 * client (slot 0) and the script data (slot 2).
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Overrides ValueFromScript from JSCVariable. The constructor attaches each instance to the
    /// Variable it is built with.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text whose steps ValueFromScript carries out one by one. The static
        /// constructor sets it.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016682904e+21;

        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, and sets both static fields.
        /// </summary>
        static __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPEN\").Changing && !edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPEN\").Value) {\r\n\tvar args = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS\").Value;\r\n\targs = args.Split(\" \");\r\n\tvar dest = Path.Combine(args[2], \"Veldetec.sql\");\r\n\ttry {\r\n\t\tif(File.Exists(dest))\r\n\t\t\tFile.Delete(dest);\r\n\t\tFile.Copy(Path.Combine(args[2], \"MySQL.veldetec.\" + args[0] + \".sql\"), dest);\r\n\t\tFile.Delete(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT\").Value);\r\n\t}\r\n\tcatch(ex){ }\r\n}\r\n";
            _edvjsc_line = 41204;
        }
        
        private void Initialize() {
        }
        
        /// <summary>
        /// Keeps the variable in the inherited me field so the handler knows which variable it
        /// serves.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
                this.Initialize();
                // The back link v.jscObject = this is set only when v is not loosely equal to
                // DBNull.Value under JScript equality. The assignment to me happens inside the
                // test, so me is set either way.
                if (!Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                    this.me.jscObject = this;
                }
        }
        
        /// <summary>
        /// Typed mirror of the frame pushed in ValueFromScript. Slot 0 holds the client, 1 the
        /// sender, 2 the script data and 3 to 11 the nine helper functions. Slots 12 to 17 hold
        /// session, arguments, args, dest, ex and the return value. Any change to this layout must
        /// be made here, in the JSLocalField list and in the helpers that read slots 0 and 2.
        /// </summary>
        private sealed class ScriptLocals {
            public EDV.EDVServer.Client EdvClient;
            public EDV.EDVServer.Variable EdvSender;
            public EDV.EDVServer.EDVJSData EdvJSData;
            public Microsoft.JScript.ScriptFunction[] Functions;
            public object Session;
            public object Arguments;
            public object Args;
            public string Dest;
            public object Ex;
            public object ReturnValue;

            /// <summary>
            /// Copies every field into the frame so that code running on the engine sees current
            /// values. Functions must already be set: its length decides how many slots from 3
            /// upward are written, and nine entries fill exactly 3 to 11.
            /// </summary>
            public void Store(object[] frame) {
                frame[0] = this.EdvClient;
                frame[1] = this.EdvSender;
                frame[2] = this.EdvJSData;
                for (int i = 0; i < this.Functions.Length; i++) {
                    frame[3 + i] = this.Functions[i];
                }
                frame[12] = this.Session;
                frame[13] = this.Arguments;
                frame[14] = this.Args;
                frame[15] = this.Dest;
                frame[16] = this.Ex;
                frame[17] = this.ReturnValue;
            }

            /// <summary>
            /// Reads the frame back after a script call so that changes made through the frame
            /// reach the C# side. Functions is not reloaded, so the helpers in slots 3 to 11 keep
            /// the instances held here. Dest goes through JScript string conversion because slot 15
            /// may hold any object.
            /// </summary>
            public void Load(object[] frame) {
                this.EdvClient = ((EDV.EDVServer.Client)(frame[0]));
                this.EdvSender = ((EDV.EDVServer.Variable)(frame[1]));
                this.EdvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                this.Session = frame[12];
                this.Arguments = frame[13];
                this.Args = frame[14];
                this.Dest = Microsoft.JScript.Convert.ToString(frame[15], true);
                this.Ex = frame[16];
                this.ReturnValue = frame[17];
            }
        }
        
        /// <summary>
        /// Returns the local slot array of the object on top of the engine's scope stack. During
        /// ValueFromScript that is the frame pushed at its start. The cast fails if anything else
        /// sits on top.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Makes a late-bound call that passes one argument, using the default this object of the
        /// top scope. With brackets false it is an ordinary call, such as edvar(name). With
        /// brackets true it is an index read: CallScriptValue(args, 2, true) yields args[2], the
        /// third part of the split argument string.
        /// </summary>
        private object CallScriptValue(object function, object argument, bool brackets) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject()
                        , function
                        , new object[] {
                            argument}
                        , false
                        , brackets
                        , engine);
        }
        
        /// <summary>
        /// Entry point run for the variable. It pushes its frame, declares the nine script helpers,
        /// and then walks the nested conditions of the script text. Each helper call is wrapped as
        /// Store, call, Load so that the frame and locals never drift apart. The finally block pops
        /// the frame even when an exception escapes.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Declares the 18 named local slots on the engine. The indices given here are the ones
            // ScriptLocals and every static helper below rely on.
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
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("dest", typeof(string).TypeHandle, 15),
                    new Microsoft.JScript.JSLocalField("ex:549", typeof(object).TypeHandle, 16),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 17)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Only the three parameters are filled at first. Every other field stays null until it
            // is assigned or loaded.
            ScriptLocals locals = new ScriptLocals();
            locals.EdvClient = edvClient;
            locals.EdvSender = edvSender;
            locals.EdvJSData = edvJSData;
            try {
                // Each declaration binds a script function name to the static method of this class
                // named in its third argument. It supplies that function's parameter names, its
                // local layout and its script text. Calls then go to EdvCodeLinked and its
                // siblings, which find this frame as their parent.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // This is the only helper this method itself calls. CallScriptValue passes just
                // the name, so edvSender arrives absent and the lookup goes through
                // edvServer.edvar with the frame's client and data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Does a two-step lookup: it reads one variable and uses its value as the name of
                // the variable to return (see EdvarLinked).
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns just the Value of the named variable (see EdvarValue).
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns the serialized value, or null when it is an array (see
                // EdvarValueSerialized).
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns the Name of the variable found the same way edvar finds it (see
                // EdvarName).
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds a variable from a model, optionally cloned under a new name (see EdvNew).
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Runs server code. Given args, it runs with fresh script data built from them;
                // otherwise it reuses the current data (see EdvCode).
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Debug pause loop that evaluates the text a debugger sends back (see
                // EdvDebugPause).
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:548", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The order must match slots 3 to 11 and the names in the JSLocalField list:
                // edvcodelinked goes into slot 3, and so on to edvDebugPause in slot 11.
                locals.Functions = new Microsoft.JScript.ScriptFunction[] {
                        edvcodelinked,
                        edvar,
                        edvarlinked,
                        edvarvalue,
                        edvarvalueserialized,
                        edvarname,
                        edvnew,
                        edvcode,
                        edvDebugPause};
                // Each LateBinding resolves one member name at run time against the object later
                // put in its obj field. The three Value bindings are separate instances, each used
                // once on a different variable object.
                Microsoft.JScript.LateBinding changingAccess = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding openValueAccess = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding argumentsValueAccess = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding splitAccess = new Microsoft.JScript.LateBinding("Split");
                Microsoft.JScript.LateBinding batValueAccess = new Microsoft.JScript.LateBinding("Value");
                // Session and Arguments default to null when the client or the script data is
                // loosely equal to DBNull.Value. They are not read again in this method but are
                // stored into slots 12 and 13 for script code.
                locals.Session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null);
                locals.Arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null);
                // Store comes before the call so the helper sees the current frame. Load comes
                // after so any slot it changed is picked up. The same three steps recur before
                // every helper call below.
                locals.Store(this.FrameLocals());
                object result = this.CallScriptValue(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPEN", false);
                locals.Load(this.FrameLocals());
                // The returned IVariable is wrapped as a JScript object so its Changing member can
                // be read late-bound.
                changingAccess.obj = Microsoft.JScript.Convert.ToObject(result, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // JScript truthiness decides here. When Changing is falsy, nothing else runs and
                // the method only stores the frame and returns.
                if (Microsoft.JScript.Convert.ToBoolean(changingAccess.GetNonMissingValue(), true)) {
                    locals.Store(this.FrameLocals());
                    // The same variable is fetched again to read its Value. The copy runs only
                    // when that Value is falsy (false, 0, null or an empty string). For example, a
                    // change from true to false passes both tests, while a change to true stops
                    // here.
                    result = this.CallScriptValue(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPEN", false);
                    locals.Load(this.FrameLocals());
                    openValueAccess.obj = Microsoft.JScript.Convert.ToObject(result, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    if (!Microsoft.JScript.Convert.ToBoolean(openValueAccess.GetNonMissingValue(), true)) {
                        locals.Store(this.FrameLocals());
                        result = this.CallScriptValue(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS", false);
                        locals.Load(this.FrameLocals());
                        argumentsValueAccess.obj = Microsoft.JScript.Convert.ToObject(result, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Args first holds the raw ARGUMENTS value. The split result below
                        // replaces it.
                        locals.Args = argumentsValueAccess.GetNonMissingValue();
                        
                        locals.Store(this.FrameLocals());
                        // Split is resolved late-bound on whatever object that value is. This code
                        // lies outside the inner try, so a value without Split, or a failed index
                        // below, throws out of ValueFromScript once the frame is popped.
                        splitAccess.obj = Microsoft.JScript.Convert.ToObject(locals.Args, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // The arguments are split on single spaces. Runs of spaces give empty
                        // entries, which moves the index positions. Index 0 is used as the dump
                        // name and index 2 as the folder, so for example "2024 x D:\bak" reads
                        // from D:\bak\MySQL.veldetec.2024.sql.
                        result = splitAccess.Call(new object[] {
                                " "}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        locals.Load(this.FrameLocals());
                        // Args now holds the split parts. Every later index read goes through
                        // CallScriptValue with brackets set.
                        locals.Args = result;
                        
                        locals.Store(this.FrameLocals());
                        // Part 2 is taken as the folder. Like the split, this read is outside the
                        // inner try.
                        string folder = Microsoft.JScript.Convert.ToString(this.CallScriptValue(locals.Args, 2, true), true);
                        locals.Load(this.FrameLocals());
                        // The fixed target Veldetec.sql sits in the same folder as the source dump.
                        string dest = System.IO.Path.Combine(folder, "Veldetec.sql");
                        // Dest is kept in slot 15 so the frame mirrors it during the file steps.
                        locals.Dest = dest;
                        // Any exception from the delete, the copy or the final delete is caught
                        // here. It is converted to its JScript value and kept in Ex (slot 16) and
                        // not rethrown, so callers cannot tell success from failure by the return
                        // value.
                        try {
                            locals.Store(this.FrameLocals());
                            // Checking for the target first lets the old file be removed only when
                            // it is present.
                            bool exists = System.IO.File.Exists(locals.Dest);
                            locals.Load(this.FrameLocals());
                            if (exists) {
                                locals.Store(this.FrameLocals());
                                // The old target is deleted before the copy because File.Copy
                                // without overwrite throws if the target exists. If the copy then
                                // fails, no Veldetec.sql remains.
                                System.IO.File.Delete(locals.Dest);
                                locals.Load(this.FrameLocals());
                            }
                            locals.Store(this.FrameLocals());
                            // Part 2 is read again for the source folder, so source and target
                            // always share the same folder.
                            string sourceFolder = Microsoft.JScript.Convert.ToString(this.CallScriptValue(locals.Args, 2, true), true);
                            locals.Load(this.FrameLocals());
                            string vrd = "MySQL.veldetec.";
                            locals.Store(this.FrameLocals());
                            // Part 0 supplies the variable piece of the source file name, between
                            // the fixed prefix and ".sql".
                            string dumpName = Microsoft.JScript.Convert.ToString(this.CallScriptValue(locals.Args, 0, true), true);
                            locals.Load(this.FrameLocals());
                            string source = System.IO.Path.Combine(sourceFolder, string.Concat(vrd, dumpName, ".sql"));
                            // The copy does not overwrite. If the source is missing or the copy
                            // fails, the exception skips the deletion below, so the file named by
                            // DBBACKUP.BAT is removed only after a successful copy.
                            System.IO.File.Copy(source, locals.Dest);
                            
                            locals.Store(this.FrameLocals());
                            // The value of the DBBACKUP.BAT variable is read as a file path and
                            // deleted. File.Delete raises no error when that file does not exist.
                            result = this.CallScriptValue(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT", false);
                            locals.Load(this.FrameLocals());
                            batValueAccess.obj = Microsoft.JScript.Convert.ToObject(result, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            System.IO.File.Delete(Microsoft.JScript.Convert.ToString(batValueAccess.GetNonMissingValue(), true));
                        } catch (System.Exception exception) {
                            // Turns the .NET exception into the value a JScript catch clause would
                            // see.
                            locals.Ex = Microsoft.JScript.Try.JScriptExceptionValue(exception, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        }
                    }
                }
                // A last Store leaves the frame holding the final locals, including any caught
                // exception in slot 16.
                locals.Store(this.FrameLocals());
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns ReturnValue as it stood after the last Load from frame slot 17.
            return locals.ReturnValue;
        }
        
        /// <summary>
        /// Body of edvcodelinked. It takes the Value of the variable named pvarlink as text,
        /// appends psubvar and runs that as server code. For example, a link value of "A.B" with
        /// psubvar ".C" runs edvcode("A.B.C"). Like the helpers below, it gets the client and data
        /// from the calling frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object  @this, Microsoft.JScript.Vsa.VsaEngine  v, string pvarlink, string psubvar) {
            // The top of the scope stack is this helper's own activation, and its parent is the
            // frame pushed by ValueFromScript. Slots 0 and 2 there hold the client and the script
            // data.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = (((Microsoft.JScript.StackFrame)(object)parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            (parent).GetParent();
            Microsoft.JScript.LateBinding toStringAccess = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called late-bound, so a Value of any type yields its text form before
            // the concatenation.
            toStringAccess.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object functionReturnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringAccess.Call(new object[0], false, false, v), true) , psubvar), edvClient, edvJSData);
            // The parent frame is looked up again after the server call. The values read at the
            // start are written back into slots 0 and 2, keeping the frame in step with this
            // helper's locals.
            Microsoft.JScript.ScriptObject t = v.ScriptObjectStackTop().GetParent();
            object[] temp_locals = (((Microsoft.JScript.StackFrame)(object)t)).localVars;
            temp_locals[0] = edvClient;
            temp_locals[2] = edvJSData;
            (t).GetParent();
            return functionReturnValue;
        }
        
        /// <summary>
        /// Body of edvar. If a sender is given, the name is resolved through the sender's indexer.
        /// Otherwise it goes to edvServer.edvar with the client and data of the calling frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable Edvar(object  @this, Microsoft.JScript.Vsa.VsaEngine  v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = (((Microsoft.JScript.StackFrame)(object)parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            (parent).GetParent();
            EDV.EDVInterfaces.IVariable functionReturnValue;
            // A sender that is loosely equal to null counts as absent, which sends the lookup to
            // the server.
            if ((false == Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                functionReturnValue = edvSender[varName];
            }
            else {
                functionReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes client and data back into the calling frame, as every helper here does.
            Microsoft.JScript.ScriptObject t = v.ScriptObjectStackTop().GetParent();
            object[] temp_locals = (((Microsoft.JScript.StackFrame)(object)t)).localVars;
            temp_locals[0] = edvClient;
            temp_locals[2] = edvJSData;
            (t).GetParent();
            return functionReturnValue;
        }
        
        /// <summary>
        /// Body of edvarlinked. It resolves two levels: the Value of varLinkName is turned into
        /// text and used as the name to look up. For example, if variable L holds "X.Y",
        /// edvarlinked("L") returns variable X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object  @this, Microsoft.JScript.Vsa.VsaEngine  v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = (((Microsoft.JScript.StackFrame)(object)parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            (parent).GetParent();
            Microsoft.JScript.LateBinding toStringAccess = new Microsoft.JScript.LateBinding("ToString");
            toStringAccess.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable functionReturnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringAccess.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject t = v.ScriptObjectStackTop().GetParent();
            object[] temp_locals = (((Microsoft.JScript.StackFrame)(object)t)).localVars;
            temp_locals[0] = edvClient;
            temp_locals[2] = edvJSData;
            (t).GetParent();
            return functionReturnValue;
        }
        
        /// <summary>
        /// Body of edvarvalue. It looks the name up through the server and returns just its Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValue(object  @this, Microsoft.JScript.Vsa.VsaEngine  v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = (((Microsoft.JScript.StackFrame)(object)parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            (parent).GetParent();
            object functionReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject t = v.ScriptObjectStackTop().GetParent();
            object[] temp_locals = (((Microsoft.JScript.StackFrame)(object)t)).localVars;
            temp_locals[0] = edvClient;
            temp_locals[2] = edvJSData;
            (t).GetParent();
            return functionReturnValue;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized. It reads ValueSerialized and checks the run-time type's
        /// IsArray late-bound. For example, a byte array comes back as DBNull.Value, which the
        /// script sees as null, while a string is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValueSerialized(object  @this, Microsoft.JScript.Vsa.VsaEngine  v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = (((Microsoft.JScript.StackFrame)(object)parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            (parent).GetParent();
            Microsoft.JScript.LateBinding getTypeAccess = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayAccess = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeAccess.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayAccess.obj = Microsoft.JScript.Convert.ToObject(getTypeAccess.Call(new object[0], false, false, v), v);
            // Convert.ToBoolean with JScript rules turns the late-bound IsArray result into the
            // flag that chooses between DBNull.Value and the value.
            object functionReturnValue = ((Microsoft.JScript.Convert.ToBoolean(isArrayAccess.GetNonMissingValue(), true) == true) ? System.DBNull.Value : value);
            Microsoft.JScript.ScriptObject t = v.ScriptObjectStackTop().GetParent();
            object[] temp_locals = (((Microsoft.JScript.StackFrame)(object)t)).localVars;
            temp_locals[0] = edvClient;
            temp_locals[2] = edvJSData;
            (t).GetParent();
            return functionReturnValue;
        }
        
        /// <summary>
        /// Body of edvarname. It chooses the source the same way Edvar does and returns the Name of
        /// the variable found.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvarName(object  @this, Microsoft.JScript.Vsa.VsaEngine  v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = (((Microsoft.JScript.StackFrame)(object)parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            (parent).GetParent();
            string functionReturnValue;
            if ((false == Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                functionReturnValue = edvSender[varName].Name;
            }
            else {
                functionReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject t = v.ScriptObjectStackTop().GetParent();
            object[] temp_locals = (((Microsoft.JScript.StackFrame)(object)t)).localVars;
            temp_locals[0] = edvClient;
            temp_locals[2] = edvJSData;
            (t).GetParent();
            return functionReturnValue;
        }
        
        /// <summary>
        /// Body of edvnew. With no new name it returns Variable.FromModel(source) as is. Otherwise
        /// the client clones that variable under newName. It needs only the client, so it reads and
        /// writes back slot 0 alone.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object  @this, Microsoft.JScript.Vsa.VsaEngine  v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parent)).localVars[0]);
            (parent).GetParent();
            EDV.EDVInterfaces.IVariable functionReturnValue;
            // A missing newName reaches this method as null, which selects the path without
            // cloning.
            if ((null == newName)) {
                functionReturnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                functionReturnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject t = v.ScriptObjectStackTop().GetParent();
            object[] temp_locals = (((Microsoft.JScript.StackFrame)(object)t)).localVars;
            temp_locals[0] = edvClient;
            (t).GetParent();
            return functionReturnValue;
        }
        
        /// <summary>
        /// Body of edvcode. With args null, the server code runs with the caller's script data.
        /// Otherwise it runs with a new EDVJSData built from args, so the called code sees those
        /// arguments in place of the current ones.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object  @this, Microsoft.JScript.Vsa.VsaEngine  v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = (((Microsoft.JScript.StackFrame)(object)parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            (parent).GetParent();
            object functionReturnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((null == args) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            Microsoft.JScript.ScriptObject t = v.ScriptObjectStackTop().GetParent();
            object[] temp_locals = (((Microsoft.JScript.StackFrame)(object)t)).localVars;
            temp_locals[0] = edvClient;
            temp_locals[2] = edvJSData;
            (t).GetParent();
            return functionReturnValue;
        }
        
        /// <summary>
        /// Body of edvDebugPause. It calls EDVDebug.Pause repeatedly: each non-null string returned
        /// is evaluated in this function's own frame, and the result goes back as localValues on
        /// the next call. An evaluation error becomes "Error : " plus the message. The loop ends
        /// when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object  @this, Microsoft.JScript.Vsa.VsaEngine  v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // The script data comes from slot 2 of the calling frame, and its edvDebugId
            // identifies the session to Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parent)).localVars[2]);
            (parent).GetParent();
            // The debug id falls back to 0 when the data is loosely equal to DBNull.Value. The
            // this object falls back to @this when thisObject is null or DBNull.Value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, the data goes into the parent's slot 2 and all seven
                    // locals into this function's own frame, so the evaluated text can read them
                    // by name.
                    Microsoft.JScript.ScriptObject t = v.ScriptObjectStackTop().GetParent();
                    (((Microsoft.JScript.StackFrame)(object)t)).localVars[2] = edvJSData;
                    (t).GetParent();
                    object[] temp_locals = (((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop())).localVars;
                    temp_locals[0] = line;
                    temp_locals[1] = localValues;
                    temp_locals[2] = thisObject;
                    temp_locals[3] = toEval;
                    temp_locals[4] = msg;
                    temp_locals[5] = returnValue;
                    temp_locals[6] = edvJSData;
                    // The text is evaluated against the engine, whose top scope is this function's
                    // frame. Names such as line or localValues therefore resolve to the slots just
                    // written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reading the slots back lets assignments made by the evaluated text take
                    // effect here. For example, evaluating "line = 5" makes the next Pause call
                    // receive 5.
                    Microsoft.JScript.ScriptObject parentAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentAfterEval)).localVars[2]);
                    (parentAfterEval).GetParent();
                    object[] temp_locals2 = (((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(temp_locals2[0], System.TypeCode.Int32, false)));
                    localValues = (temp_locals2[1]);
                    thisObject = (temp_locals2[2]);
                    toEval = Microsoft.JScript.Convert.ToString(temp_locals2[3], true);
                    msg = (temp_locals2[4]);
                    returnValue = (temp_locals2[5]);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(temp_locals2[6]));
                    // The evaluation result replaces localValues last, so an assignment to
                    // localValues inside the evaluated text is overwritten.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // The caught exception is turned into its JScript value. Its string form is
                    // what goes back to Pause as the next localValues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat(@"Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the final values are written into the parent's slot 2 and this
            // function's own slots, so the frames match the locals on return.
            Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] temp_locals3 = (((Microsoft.JScript.StackFrame)(object)parentAtEnd)).localVars;
            temp_locals3[2] = edvJSData;
            (parentAtEnd).GetParent();
            object[] temp_locals4 = (((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop())).localVars;
            temp_locals4[0] = line;
            temp_locals4[1] = localValues;
            temp_locals4[2] = thisObject;
            temp_locals4[3] = toEval;
            temp_locals4[4] = msg;
            temp_locals4[5] = returnValue;
            temp_locals4[6] = edvJSData;
        }
    }
}
