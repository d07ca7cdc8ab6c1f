/*
 * Handles one change rule for a server variable. ValueFromScript looks up the variable whose path
 * ends in CTRLMENUSTRIP.MNUADMIN, and only when its Changing property converts to true does it
 * copy the Name of the matching ONCHANGING variable into the static edvInfo and then set the Value
 * of the ADMIN.EXE.OPEN variable to true. The constructor attaches the handler to its variable
 * through jscObject. ValueFromScript pushes a JScript stack frame of fifteen named slots, creates
 * nine script functions backed by the static methods bpl through bpt, and copies its locals into
 * that frame before each script call and back out after it. The static methods read the caller's
 * client from slot 0 and its EDVJSData from slot 2 of the frame one level up, as far as each needs
 * them, and write those slots back before returning; the frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Serializable handler deriving from JSCVariable; its per-instance state is the inherited me
    /// reference set by the constructor, and the static fields below are shared by every instance.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {

        /// <summary>
        /// Holds the rule's script text as a plain string, filled once by the static constructor;
        /// no member shown here reads it. The steps it spells out (test Changing, store the Name,
        /// set OPEN to true) are the ones ValueFromScript performs directly.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016677003e+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once for the type before first use, so the two static fields are set before any
        /// instance is built and are shared by all of them.
        /// </summary>
        static __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUADMIN\").Changing)\r\n{\r\n\tedvInfo = edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUADMIN.ONCHANGING\").Name;\r\n\tedvar(\".{VELDETEC}.ADMIN.EXE.OPEN\").Value = true;\r\n}\r\n";
            _edvjsc_line = 11023;
        }

        private void bpk() {
        }

        /// <summary>
        /// Links a server variable to this handler. me is assigned inside the test, so it is set
        /// even on the early return.
        /// </summary>
        public __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.bpk();
            // If v is loosely equal to DBNull.Value under JScript equality, the constructor stops
            // here and the variable's jscObject is left untouched.
            if ((Microsoft.JScript.Equality.JScriptEquals(this.me = v, global::System.DBNull.Value))) {
                return;
            }
            // Stores this handler on the variable so the variable keeps a reference back to it;
            // this runs only after the test above has let v through.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }

        /// <summary>
        /// Runs the rule once for a change event and returns returnValue. That value starts as
        /// null, and the only later change is a read back from slot 14 of the frame, which the
        /// steps in this method never write. The HasStackFrame flag matches the frame pushed at the
        /// start and popped in the finally block.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame))]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The slot order is a contract. bpl to bpt read the client from index 0 and EDVJSData
            // from index 2 of this frame. bpt evaluates text in a scope whose parent is this
            // frame, so reordering or removing entries would make those reads return the wrong
            // objects or fail the casts. The push must be balanced by the PopScriptObject in the
            // finally block.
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

            // Starts at null so the value written into slot 14 before the first script call is
            // defined, and so the method returns null unless slot 14 is changed.
            object returnValue = null;
            // Every path after the push leaves through the finally block. The engine's scope stack
            // is therefore popped even when a lookup or a late-bound property read throws.
            try {
                // Creates the edvcodelinked script function, bound by name to the static method
                // bpl. The string array lists its parameter names, the JSLocalField array gives
                // its slot layout, and the long string is its script text. bpl itself follows the
                // same steps: resolve pvarlink, take its value as text, append psubvar, and pass
                // the result to edvcode.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING).TypeHandle, "edvcodelinked", @"bpl", new string[] {
                                    "pvarlink",
                                    "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvc" +
                            "ode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t" +
                            "\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Creates edvar, bound to bpm. This is the only helper ValueFromScript itself
                // calls, three times, each time with just a variable path.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING).TypeHandle, "edvar", @"bpm", new string[] {
                                    "varName",
                                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.ed" +
                            "var(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Creates edvarlinked, bound to bpn. It resolves a variable whose name is stored
                // as the value of another variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING).TypeHandle, "edvarlinked", @"bpn", new string[] {
                                    "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServ" +
                            "er.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Creates edvarvalue, bound to bpo. It returns the Value of the named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING).TypeHandle, "edvarvalue", @"bpo", new string[] {
                                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient" +
                            ", edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Creates edvarvalueserialized, bound to bpp. It returns ValueSerialized unless
                // that value's runtime type is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING).TypeHandle, "edvarvalueserialized", @"bpp", new string[] {
                                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.ed" +
                            "var(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t" +
                            "\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Creates edvarname, bound to bpq. It returns the Name of a variable found either
                // through edvSender or through the server lookup.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING).TypeHandle, "edvarname", @"bpq", new string[] {
                                    "varName",
                                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvSer" +
                            "ver.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Creates edvnew, bound to bpr. Its local field list has no EDVJSData entry, and
                // bpr only touches slot 0 of the enclosing frame.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING).TypeHandle, "edvnew", @"bpr", new string[] {
                                    "source",
                                    "newName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undef" +
                            "ined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(" +
                            "source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Creates edvcode, bound to bps. It runs code for pvar with either the current
                // EDVJSData or a new one built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING).TypeHandle, "edvcode", @"bps", new string[] {
                                    "pvar",
                                    "args"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                            "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Creates edvDebugPause, bound to bpt. This is the only declaration passing true
                // at the first flag position, and bpt is the only helper whose attribute includes
                // HasStackFrame. It keeps its own seven local slots, including one named msg:155
                // for the caught error.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUADMIN_ONCHANGING).TypeHandle, "edvDebugPause", @"bpt", new string[] {
                                    "line",
                                    "localValues",
                                    "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("msg:155", typeof(object).TypeHandle, 4),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : ed" +
                            "vJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? th" +
                            "is : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcat" +
                            "ch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                // Late bindings name a member now and get their target object later through obj.
                // Reading them then fetches that member from whatever object obj holds at the
                // time.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                // Used to read Name from the ONCHANGING variable inside the branch.
                Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
                // Used to write true into Value of the ADMIN.EXE.OPEN variable inside the branch.
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // Takes the client's jsObject for the session slot. When edvClient is loosely
                // equal to DBNull.Value, the slot gets null instead and jsObject is not touched.
                object session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value)) ? edvClient.jsObject : null);
                // Fills the arguments slot from edvJSData.Arguments, with the same DBNull guard as
                // session. Script code evaluated in this frame, such as text run by bpt, can see
                // these two slots.
                object arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value)) ? edvJSData.Arguments : null);
                // changingRead and changingTarget are the same object. Setting obj through the
                // target is what makes the later read fetch Changing from the looked-up variable.
                Microsoft.JScript.LateBinding changingRead = changingBinding;
                Microsoft.JScript.LateBinding changingTarget = changingBinding;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = edvcodelinked;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = edvar;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvarlinked;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvarvalue;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvarvalueserialized;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarname;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvnew;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvcode;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvDebugPause;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = session;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = arguments;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = returnValue;
                // Calls the edvar script function with only the path of the MNUADMIN variable,
                // using the top scope's default this object. The assignments just above copy every
                // local into the frame first, so bpm finds the current client and EDVJSData in
                // slots 0 and 2. Only the name is passed; bpm indexes edvSender only when its
                // second argument is not loosely equal to null.
                object __jsgetvalue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUADMIN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Locals are read back because the called function may write the shared slots. bpm
                // writes slots 0 and 2 with the values it read, so these normally come back
                // unchanged. Slots 3 to 11 hold the function objects and are not read back, since
                // nothing here reassigns them.
                edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0];
                edvSender = (EDV.EDVServer.Variable)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2];
                session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12];
                arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13];
                returnValue = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14];
                // Aims the Changing binding at the variable object returned by edvar.
                // Convert.ToObject wraps primitive results so member lookup can work on them.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(__jsgetvalue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads Changing and converts it with JScript rules. For example, if Changing is
                // false, the whole branch is skipped: edvInfo keeps its old text and the
                // ADMIN.EXE.OPEN variable is not touched.
                if (Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(), true)) {
                    // Alias pair for Name, used the same way as the Changing pair: set obj through
                    // the target, then read through the other name.
                    Microsoft.JScript.LateBinding nameRead = nameBinding;
                    Microsoft.JScript.LateBinding nameTarget = nameBinding;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = edvcodelinked;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = edvar;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvarlinked;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvarvalue;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvarvalueserialized;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarname;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvnew;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvcode;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvDebugPause;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = session;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = arguments;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = returnValue;
                    // Second lookup, for the ONCHANGING variable, preceded by the same copy of all
                    // locals into the frame.
                    object __jsvalue1 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUADMIN.ONCHANGING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Same read-back as after the first lookup, so later calls see any change a
                    // helper made to the shared slots.
                    edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0];
                    edvSender = (EDV.EDVServer.Variable)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2];
                    session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12];
                    arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13];
                    returnValue = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14];
                    // Points the Name binding at the ONCHANGING variable just returned.
                    nameTarget.obj = Microsoft.JScript.Convert.ToObject(__jsvalue1, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // edvInfo is a static member of JSCVariable, so every handler sharing that
                    // base class sees and overwrites the same text. Here it is set to the
                    // ONCHANGING variable's Name, converted to a string, before OPEN is written.
                    EDVJSC.JSCVariable.edvInfo = Microsoft.JScript.Convert.ToString(nameRead.GetNonMissingValue(), true);
                    // valueWrite and valueTarget are again one object, the Value binding, so
                    // SetValue below acts on the variable assigned through valueTarget.obj.
                    Microsoft.JScript.LateBinding valueWrite = valueBinding;
                    Microsoft.JScript.LateBinding valueTarget = valueBinding;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = edvcodelinked;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = edvar;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvarlinked;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvarvalue;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvarvalueserialized;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarname;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvnew;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvcode;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvDebugPause;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = session;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = arguments;
                    ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = returnValue;
                    // Third lookup, for the ADMIN.EXE.OPEN variable, with the frame refreshed
                    // first as before.
                    object __jsgetvalue1 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.EXE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Reads the shared slots back once more after the third script call.
                    edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0];
                    edvSender = (EDV.EDVServer.Variable)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2];
                    session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12];
                    arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13];
                    returnValue = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14];
                    // Aims the Value binding at the OPEN variable.
                    valueTarget.obj = Microsoft.JScript.Convert.ToObject(__jsgetvalue1, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // The only write to a variable in this method: it sets the OPEN variable's
                    // Value to true through late binding. It runs after edvInfo has been updated.
                    valueWrite.SetValue(true);
                }
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = edvcodelinked;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = edvar;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvarlinked;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvarvalue;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvarvalueserialized;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarname;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvnew;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvcode;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvDebugPause;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = session;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = arguments;
                ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns after the frame has been popped. The value is whatever slot 14 held at the
            // last read-back, which is null for this rule.
            return returnValue;
        }

        /// <summary>
        /// Backs edvcodelinked. It resolves the variable named pvarlink, turns its Value into text
        /// through a late-bound ToString, appends psubvar, and runs edvServer.edvcode on the joined
        /// name with the caller's client and EDVJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object bpl(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // One level above the top of the engine's scope stack is the frame pushed by
            // ValueFromScript. Its slots hold the caller's client and script data.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)(par)).localVars;
            object @__jsresult;
            // Slot 0 is the client and slot 2 is the EDVJSData, in the layout fixed by the frame
            // push in ValueFromScript. A different layout would make these casts fail.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            par.GetParent();
            // ToString is called late-bound, so the Value's own ToString runs whatever its runtime
            // type is.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Example: if the variable named by pvarlink holds the text .A.B and psubvar is .C,
            // edvcode receives .A.B.C. The result of edvcode is returned unchanged.
            @__jsresult = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Writes the client and EDVJSData back into the enclosing frame so the caller's
            // read-back after the call finds them in slots 0 and 2.
            Microsoft.JScript.ScriptObject returnParent = v.ScriptObjectStackTop().GetParent();
            object[] local0 = ((Microsoft.JScript.StackFrame)(returnParent)).localVars;
            local0[0] = edvClient;
            local0[2] = edvJSData;
            returnParent.GetParent();
            return @__jsresult;
        }
        
        /// <summary>
        /// Backs edvar. It returns a variable either by indexing edvSender with the name or by
        /// asking edvServer.edvar with the caller's client and EDVJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable bpm(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            // Reads the caller's frame as bpl does, one level above the top scope.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)(par)).localVars;
            EDV.EDVInterfaces.IVariable @__jsresult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            par.GetParent();
            // JScript loose equality with null chooses the path. A sender that is neither null nor
            // null-like is indexed by varName; otherwise the server lookup runs.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                // The sender's indexer result is cast to IVariable, so a result of another type
                // throws here.
                @__jsresult = ((EDV.EDVInterfaces.IVariable)(edvSender[varName]));
            }
            else {
                // Server-side lookup by full name. This is the path taken for the three calls in
                // ValueFromScript, which pass no sender.
                @__jsresult = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Restores slots 0 and 2 of the caller's frame before returning, as in bpl.
            Microsoft.JScript.ScriptObject returnParent = v.ScriptObjectStackTop().GetParent();
            object[] local0 = ((Microsoft.JScript.StackFrame)(returnParent)).localVars;
            local0[0] = edvClient;
            local0[2] = edvJSData;
            returnParent.GetParent();
            return @__jsresult;
        }
        
        /// <summary>
        /// Backs edvarlinked. It reads one variable's Value as a name and returns the variable with
        /// that name. Example: if .X.LINK holds .X.TARGET, the result is the variable .X.TARGET.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable bpn(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            // Reads the caller's frame one level above the top scope.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)(par)).localVars;
            EDV.EDVInterfaces.IVariable @__jsresult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            par.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // First lookup: the link variable itself. Its Value is wrapped so ToString can be
            // called on it late-bound.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Second lookup: the variable named by the text form of the first one's Value, in the
            // same client and EDVJSData context.
            @__jsresult = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            // Restores the caller's slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject returnParent = v.ScriptObjectStackTop().GetParent();
            object[] local0 = ((Microsoft.JScript.StackFrame)(returnParent)).localVars;
            local0[0] = edvClient;
            local0[2] = edvJSData;
            returnParent.GetParent();
            return @__jsresult;
        }
        
        /// <summary>
        /// Backs edvarvalue. It returns the Value of the named variable as an object, without
        /// conversion.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object bpo(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            // Reads the caller's frame one level above the top scope.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)(par)).localVars;
            object @__jsresult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            par.GetParent();
            // The lookup uses the caller's client and EDVJSData, so the result depends on that
            // context as well as on the name.
            @__jsresult = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            // Restores the caller's slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject returnParent = v.ScriptObjectStackTop().GetParent();
            object[] local0 = ((Microsoft.JScript.StackFrame)(returnParent)).localVars;
            local0[0] = edvClient;
            local0[2] = edvJSData;
            returnParent.GetParent();
            return @__jsresult;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized. It reads ValueSerialized and returns it unless its runtime
        /// type is an array, in which case it returns DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object bpp(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            // Reads the caller's frame one level above the top scope.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)(par)).localVars;
            object @__jsresult;
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            par.GetParent();
            // GetType and IsArray are both late-bound: GetType is called on the value, and IsArray
            // is then read from the returned type object.
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // Reads the serialized form, not Value, of the named variable.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayRead = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // The type returned by GetType becomes the target of the IsArray binding, so the read
            // below answers whether the value is an array.
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // Example: a serialized value of type byte[] gives IsArray true and DBNull.Value is
            // returned; a string is returned as it is.
            @__jsresult = ((Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true)) ? global::System.DBNull.Value : value);
            // Restores the caller's slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject returnParent = v.ScriptObjectStackTop().GetParent();
            object[] local0 = ((Microsoft.JScript.StackFrame)(returnParent)).localVars;
            local0[0] = edvClient;
            local0[2] = edvJSData;
            returnParent.GetParent();
            return @__jsresult;
        }
        
        /// <summary>
        /// Backs edvarname. It returns only the Name of the variable, found through edvSender or
        /// the server lookup by the same rule as bpm.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string bpq(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            // Reads the caller's frame one level above the top scope.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)(par)).localVars;
            string @__jsresult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            par.GetParent();
            // Same null test as bpm. When a sender is given, the name is resolved relative to it
            // by its indexer.
            if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                @__jsresult = edvSender[varName].Name;
            }
            else {
                // Without a sender, the full name is resolved on the server with the caller's
                // client and EDVJSData.
                @__jsresult = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Restores the caller's slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject returnParent = v.ScriptObjectStackTop().GetParent();
            object[] local0 = ((Microsoft.JScript.StackFrame)(returnParent)).localVars;
            local0[0] = edvClient;
            local0[2] = edvJSData;
            returnParent.GetParent();
            return @__jsresult;
        }
        
        /// <summary>
        /// Backs edvnew. It builds a variable from source with Variable.FromModel and, when a new
        /// name is given, returns the client's clone of it under that name.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable bpr(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            // Only slot 0, the client, is taken from the caller's frame; this helper has no use
            // for EDVJSData.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable @__jsresult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(par)).localVars[0]));
            par.GetParent();
            // A null newName returns the built variable itself, and the client is not involved.
            if ((newName == null)) {
                @__jsresult = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // Otherwise the built variable is handed to edvClient.Clone with newName, and the
                // clone is returned.
                @__jsresult = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            // Writes only slot 0 back, matching the one slot it read.
            Microsoft.JScript.ScriptObject returnParent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnParent)).localVars[0] = edvClient;
            returnParent.GetParent();
            return @__jsresult;
        }
        
        /// <summary>
        /// Backs edvcode. It runs edvServer.edvcode for pvar with the caller's client, passing
        /// either the current EDVJSData or a new EDVJSData built from args.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object bps(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads the caller's frame one level above the top scope.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)(par)).localVars;
            object @__jsresult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            par.GetParent();
            // A non-null args gets a fresh EDVJSData so the called code sees those arguments; a
            // null args reuses the caller's EDVJSData unchanged.
            @__jsresult = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // Restores the caller's slots 0 and 2, not the new EDVJSData made for args.
            Microsoft.JScript.ScriptObject returnParent = v.ScriptObjectStackTop().GetParent();
            object[] local0 = ((Microsoft.JScript.StackFrame)(returnParent)).localVars;
            local0[0] = edvClient;
            local0[2] = edvJSData;
            returnParent.GetParent();
            return @__jsresult;
        }
        
        /// <summary>
        /// Backs edvDebugPause. It loops on EDVDebug.Pause and evaluates each text Pause returns in
        /// its own stack frame, passing the result, or an error message, into the next Pause call.
        /// It returns when Pause gives null.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void bpt(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            string toEval;
            // msg and the result slot start as null because they are copied into the frame before
            // any value is assigned to them.
            object msg = null;
            object @__jsresult = null;
            EDV.EDVServer.EDVJSData edvJSData;
            // Only EDVJSData is taken from the caller's frame, at slot 2, to supply the debug id.
            Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
            edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(par)).localVars[2]));
            par.GetParent();
            // Pause receives four values: the debug id (0 when edvJSData is loosely equal to
            // DBNull.Value), the line, the current localValues, and thisObject, or this function's
            // own this when thisObject is null or DBNull. A non-null return is text to evaluate,
            // and null ends the loop. Example: if Pause returns text whose evaluation gives 6, the
            // next Pause call receives 6 as localValues.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value)) ? edvJSData.edvDebugId : 0L), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value))) ? thisObject : @this))) != null) {
                try {
                    // Before evaluating, the caller's slot 2 and all seven of this function's own
                    // slots are refreshed. Code in the text then sees current values under the
                    // names line, localValues, thisObject, toEval, msg and edvJSData.
                    Microsoft.JScript.ScriptObject returnParent = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(returnParent)).localVars[2] = edvJSData;
                    returnParent.GetParent();
                    ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[0] = ((line));
                    ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[1] = localValues;
                    ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[2] = thisObject;
                    ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[3] = toEval;
                    ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[4] = msg;
                    ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[5] = @__jsresult;
                    ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, which is this function's
                    // own frame with ValueFromScript's frame above it.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads edvJSData back from the caller's frame, since the evaluated text may
                    // have changed it there.
                    Microsoft.JScript.ScriptObject par0 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(par0)).localVars[2]));
                    par0.GetParent();
                    // The text may have stored any value in the line slot. Coerce2 converts it
                    // back to an int, for example 7.0 becomes 7, so the next Pause call gets an
                    // integer line.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[0], global::System.TypeCode.Int32, false)));
                    // The remaining own slots are read back in the same order they were written,
                    // so any assignment made by the evaluated text carries into the next pass.
                    localValues = ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[1];
                    thisObject = ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[3], true);
                    msg = ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[4];
                    @__jsresult = ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[6]));
                    // The evaluation result takes the place of localValues, overriding the value
                    // read back from slot 1 just above. This is what Pause receives next.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // Any exception becomes a JScript error value. The loop keeps going, and the
                    // next Pause receives the text Error : followed by that value's string form
                    // instead of a result.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After Pause returns null, edvJSData is written to the caller's slot 2 and the own
            // slots are written from the locals, leaving both frames holding the last values.
            Microsoft.JScript.ScriptObject returnParent0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnParent0)).localVars[2] = edvJSData;
            returnParent0.GetParent();
            ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[0] = ((line));
            ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[1] = localValues;
            ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[2] = thisObject;
            ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[3] = toEval;
            ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[4] = msg;
            ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[5] = @__jsresult;
            ((Microsoft.JScript.StackFrame)((v.ScriptObjectStackTop()))).localVars[6] = edvJSData;
        }
    }
}
