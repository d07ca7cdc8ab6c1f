/*
 * Clears the "Date" entry of each row of the STEPS table variable when the RESETDATES variable's
 * Changing is true, carrying out the script text held in _edvjsc_source. The constructor binds an
 * instance to its server Variable, and ValueFromScript runs the script body inside a JScript stack
 * frame of sixteen slots. The static helper functions (edvar, edvarvalue, edvcode and the rest)
 * take the client from slot 0 and the script data from slot 2 of the frame below the engine's top,
 * and write them back when done. Because of this shared frame, ValueFromScript stores its locals
 * before each helper call, reloads them afterwards and pops the frame when it finishes. Warning
 * 1591 is disabled so the public members need no XML documentation.
 */
#pragma warning disable 1591

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	
	/// <summary>
	/// Derives from JSCVariable: the constructor attaches an instance to a server Variable, and
	/// ValueFromScript, the override, runs the script.
	/// </summary>
	[Serializable]
    public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Script text that ValueFromScript carries out: if Changing of RESETDATES is true, a
        /// for-in over the Rows of STEPS sets each row's "Date" to DBNull.Value.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.RESETDATES\").Changing){\r\n\t\r\n\tfor(var r in edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS\").Rows)\r\n\t\tr[\"Date\"] = DBNull.Value;\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016655541E+21;
        public static int _edvjsc_line = 5465;
        
        #line hidden
        
        /// <summary>
        /// Empty setup hook; the constructor calls it first, so any setup placed here runs before
        /// the variable binding below.
        /// </summary>
        private void _edvjsc_initialize() {
        }
        
        #line default
        
        /// <summary>
        /// Binds this script object to variable v: stores v in the inherited field me and sets
        /// v.jscObject back to this instance, so the variable and its script object refer to each
        /// other.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
                    this._edvjsc_initialize();
                    // The assignment to me happens inside the test, so me is set even when the
                    // early return fires; the return only skips the jscObject link when v equals
                    // DBNull.Value under JScript equality, the value JScript uses for null.
                    if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), (object)System.DBNull.Value)) {
                        return;
                    }
                    this.me.jscObject = this;
        }
        
        /// <summary>
        /// Writes values into the local slots of the frame on top of the engine's script stack by
        /// position, so argument i lands in slot i. Callers must pass values in the order of the
        /// JSLocalField indices declared in ValueFromScript (0 edvClient through 15 return value);
        /// more values than slots throws IndexOutOfRangeException, and fewer leaves the remaining
        /// slots as they were.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, params object[] values) {
            object[] localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            for (int i = 0; i < values.Length; i++) {
                localVars[i] = values[i];
            }
        }
        
        /// <summary>
        /// Runs the script body. Each call to a helper goes through a late-bound CallValue, and the
        /// helpers read and write this method's frame slots, so every such call is bracketed by
        /// StoreLocals before and a reload of the slots after. The HasStackFrame flag goes with the
        /// explicit PushStackFrameForMethod call below.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is fetched once for all conversions and late-bound calls; the finally
            // block fetches it again to pop the frame.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            System.Object r = null;
            System.Object return_value = null;
            // Pushes a frame whose slot indices 0 to 15 are the layout that every StoreLocals call
            // and every frame[...] reload below depends on; the helpers read slot 0 (client) and
            // slot 2 (script data) from it. Reordering these fields requires changing all those
            // indices together.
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
                        new Microsoft.JScript.JSLocalField("r", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The try/finally pops the frame pushed above even when a helper or late-bound call
            // throws, so the engine's scope stack stays balanced for the next script run.
            try {
                // Each JScriptFunctionDeclaration builds a ScriptFunction bound to the static
                // method of the same name on this type; the JSLocalField list gives its parameter
                // slots followed by the caller slots it uses, and the string is the function's
                // script text.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar returns edvSender[varName] when a sender is given, otherwise looks varName
                // up through edvServer.edvar with the frame's client and script data; the script
                // body calls it with one argument, so the lookup path is taken.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked follows one level of indirection: the value of the named variable,
                // as a string, is itself the name looked up. For example, if variable L holds
                // "A.B", edvarlinked("L") returns the variable A.B.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue returns the Value of the named variable as it is, with no conversion.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized returns the variable's ValueSerialized unless that value's
                // runtime type is an array; a serialized string comes back unchanged.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname returns the Name of the variable found the same way as edvar, relative
                // to edvSender when one is given.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew builds a Variable from a model object and, when a new name is given,
                // clones it through the client under that name. Its slot list has no script data,
                // so the static method reads only slot 0 of the caller.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode runs code for pvar through edvServer.edvcode, passing the frame's script
                // data when no args are given and a fresh EDVJSData built from args otherwise.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvDebugPause is declared with its own stack frame (the true flag) because its
                // eval needs slots for line, localValues, thisObject, toEval, msg and return
                // value; the static method copies these slots by index, so their order here must
                // stay fixed.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:71", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Late-bound property readers: changing reads Changing and rows reads Rows from
                // whatever object their obj field points at; obj is set just before each read.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
                // session is edvClient.jsObject, or null when edvClient equals DBNull.Value under
                // JScript equality.
                System.Object session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is edvJSData.Arguments, or null under the same JScript-null test on
                // edvJSData.
                System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Publishes the current locals to the frame before calling edvar, because the
                // static helper reads the client and script data from slots 0 and 2 rather than
                // from parameters; r and return_value are still null here.
                StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, r, return_value);
                // Calls the edvar function object with one argument through late binding, so
                // edvSender arrives as null and the variable is resolved by edvServer.edvar with
                // the frame's client and data.
                System.Object resetDates = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
                                    ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.RESETDATES"}, false, false, engine);
                // Reloads the locals from the frame, since the helper writes slots 0 and 2 back
                // and the frame is the copy the helpers see; slots 3 to 11, which hold the
                // function objects, are not read back.
                System.Object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                session = frame[12];
                arguments = frame[13];
                r = frame[14];
                return_value = frame[15];
                // Points the Changing reader at the RESETDATES variable, converted to an object
                // the late binder can query.
                changing.obj = Microsoft.JScript.Convert.ToObject(resetDates, engine);
                // JScript truthiness decides the branch: for example a Changing of true or 1
                // enters it, while false, 0 or null skip the whole reset.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    // r is cleared before the loop, matching the script's var r, and the store
                    // below puts that null into slot 14 as well.
                    r = null;
                    // Stores again before the second edvar call for the same reason as before the
                    // first: the helper takes client and data from slots 0 and 2.
                    StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, r, return_value);
                    // Resolves the STEPS variable whose Rows are enumerated below.
                    System.Object steps = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
                                        ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS"}, false, false, engine);
                    // Reloads the locals after the call, as after the first edvar call.
                    frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = frame[12];
                    arguments = frame[13];
                    r = frame[14];
                    return_value = frame[15];
                    // Points the Rows reader at the STEPS variable.
                    rows.obj = Microsoft.JScript.Convert.ToObject(steps, engine);
                    // Uses JScript for-in semantics over the Rows value; for a .NET collection
                    // this enumerates its elements, so r becomes each row object rather than an
                    // index. With no rows the body never runs.
                    System.Collections.IEnumerator r_enumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
                    while ((r_enumerator.MoveNext() != false)) {
                        r = r_enumerator.Current;
                        // Writes DBNull.Value, the database null, into the row's "Date" entry
                        // through its string indexer.
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(r, new System.Object[] { "Date" }, System.DBNull.Value);
                    }
                }
                // Final store publishes r (the last row enumerated, or null if Changing was false
                // or there were no rows) and the other locals to the frame before it is popped.
                StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, r, return_value);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns the value last reloaded from slot 15; no script statement assigns a return
            // value, so this is whatever that slot held, null at the start.
            return return_value;
        }
        
        /// <summary>
        /// Static body of the script function edvcodelinked: runs the code named by the linked
        /// variable's value followed by psubvar. Like the other helpers it takes the client and
        /// script data from slots 0 and 2 of the frame below the engine's top, not from parameters.
        /// For example, if the variable named by pvarlink holds "PLANT.LINE1" and psubvar is
        /// ".START", the code named "PLANT.LINE1.START" is run.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // The parent of the top scope is taken to be the calling script's StackFrame; the cast
            // throws if some other kind of scope sits there.
            Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlots = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScope)).localVars));
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject parent = callerScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            // ToString is invoked late-bound on the variable's Value, so any value type yields a
            // string for the name.
            toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The two parts are joined with no separator, so psubvar must carry its own leading
            // dot if one is wanted.
            return_value = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            // Re-reads the caller frame after the call rather than reusing callerSlots, then
            // writes client and data back so the caller's reload after CallValue finds them.
            Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlotsAfter = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars));
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Resolves a variable either relative to edvSender, through its string indexer, or through
        /// edvServer.edvar with the caller's client and data. A null edvSender, as in the
        /// one-argument script call, takes the second path.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlots = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScope)).localVars));
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject parent = callerScope.GetParent();
            if ((null != edvSender)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes client and data back to the caller frame, as every helper here does before
            // returning.
            Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlotsAfter = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars));
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Resolves a variable by the name stored in another variable: the value of varLinkName, as
        /// a string, is looked up as a variable name with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlots = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScope)).localVars));
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject parent = callerScope.GetParent();
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // Convert.ToString with true turns the ToString result into a string by JScript rules
            // before it is used as the lookup name.
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlotsAfter = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars));
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns the Value of the named variable, resolved with the caller's client and data,
        /// unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlots = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScope)).localVars));
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject parent = callerScope.GetParent();
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlotsAfter = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars));
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, or DBNull.Value, the JScript null, when
        /// that value is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlots = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScope)).localVars));
            System.Object value;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject parent = callerScope.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // GetType is invoked late-bound on the value and IsArray is read from the resulting
            // Type; for example a byte[] gives true and a string gives false.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlotsAfter = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars));
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns the Name of the variable found relative to edvSender when one is given,
        /// otherwise through edvServer.edvar with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlots = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScope)).localVars));
            string return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject parent = callerScope.GetParent();
            if ((null != edvSender)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlotsAfter = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars));
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Only the client is taken from the caller frame, and only slot 0 is written back. With
        /// newName null the Variable from FromModel is returned as is; otherwise the client clones
        /// it under newName.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(callerScope)).localVars[0]));
            callerScope.GetParent();
            if ((null == newName)) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars[0] = edvClient;
            callerScopeAfter.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// args decides the data passed on: null reuses the caller's EDVJSData, anything else is
        /// wrapped in a new EDVJSData. For example edvcode(v) shares the current data, while
        /// edvcode(v, x) runs with new EDVJSData(x).
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlots = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScope)).localVars));
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.ScriptObject parent = callerScope.GetParent();
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerSlotsAfter = ((System.Object[])(((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars));
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            callerScopeAfter.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Hands control to EDVDebug.Pause repeatedly for the given line: each non-null string it
        /// returns is evaluated as JScript, and the result, or "Error : " plus the message, becomes
        /// localValues for the next Pause call. A null return ends the loop. For example, Pause
        /// returning "1+1" leads to the next Pause receiving 2.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            System.Object msg = null;
            System.Object return_value = null;
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the script data is taken from the caller frame; its edvDebugId is passed to
            // Pause, and 0 is passed when the data equals DBNull.Value under JScript equality.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            parent.GetParent();
            // thisObject falls back to @this when it is null or DBNull.Value, so Pause is given
            // the calling object to inspect in that case.
            while (((System.String)(toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value)) ? edvJSData.edvDebugId : 0, line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value))) ? thisObject : @this))) != null) {
                try
                {
                    // Before eval, the caller's slot 2 and this function's seven slots are
                    // refreshed from the C# locals, because the evaluated text reads and may
                    // assign variables by name through those frames rather than through the C#
                    // locals.
                    Microsoft.JScript.ScriptObject callerScopeBeforeEval = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(callerScopeBeforeEval)).localVars[2] = edvJSData;
                    callerScopeBeforeEval.GetParent();
                    System.Object[] ownSlots = ((System.Object[])(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars));
                    ownSlots[0] = line;
                    ownSlots[1] = localValues;
                    ownSlots[2] = thisObject;
                    ownSlots[3] = toEval;
                    ownSlots[4] = msg;
                    ownSlots[5] = return_value;
                    ownSlots[6] = edvJSData;
                    // JScriptEvaluate runs toEval in the current engine scope; for example toEval
                    // "line" evaluates to the current line number.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((System.Object)(toEval)), engine);
                    // After eval, each local is read back from the frames, since the evaluated
                    // text may have assigned line, localValues, edvJSData and the rest; line is
                    // coerced back to Int32.
                    Microsoft.JScript.ScriptObject callerScopeAfterEval = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerScopeAfterEval)).localVars[2]));
                    callerScopeAfterEval.GetParent();
                    System.Object[] ownSlotsAfterEval = ((System.Object[])(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars));
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownSlotsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = ownSlotsAfterEval[1];
                    thisObject = ownSlotsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownSlotsAfterEval[3], true);
                    msg = ownSlotsAfterEval[4];
                    return_value = ownSlotsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownSlotsAfterEval[6]));
                    // The eval result replaces any localValues assignment made by the evaluated
                    // text and is what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failing eval does not leave the loop: the exception's JScript value
                    // becomes the text "Error : <message>", which is sent to Pause on the next
                    // pass so the debugging session continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the script data and all own slots are written back so the calling
            // frame and this frame keep any values changed during evaluation.
            Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars[2] = edvJSData;
            callerScopeAfter.GetParent();
            System.Object[] ownSlotsAfter = ((System.Object[])(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars));
            ownSlotsAfter[0] = line;
            ownSlotsAfter[1] = localValues;
            ownSlotsAfter[2] = thisObject;
            ownSlotsAfter[3] = toEval;
            ownSlotsAfter[4] = msg;
            ownSlotsAfter[5] = return_value;
            ownSlotsAfter[6] = edvJSData;
        }
    }
}
