/*
 * Runs a small server-side script tied to one variable path. ValueFromScript is the entry point:
 * it pushes a 15-slot frame on the script engine and creates nine script functions bound to the
 * static helpers. It stores the caller's client, sender and data, plus those functions, in fixed
 * slots, then looks up the variable through the edvar function and reads that variable's Scripting
 * property. Each helper reads the client from slot 0 and the data from slot 2 of the frame under
 * the engine's stack top, then writes those same values back before returning. The frame must
 * therefore be filled before any helper runs, and it is popped in a finally block after the last
 * one. The constructor links the server variable back to the instance.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// The constructor links each instance to one server variable. The static fields hold the
    /// script text, are set once and are shared by all instances.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING : JSCVariable {
        
        /// <summary>
        /// The script text this class runs, assigned once by the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016686094e+21;
        
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once before the type is first used. The source text set here is an if on the
        /// Scripting property of the same variable path that ValueFromScript looks up.
        /// </summary>
        static __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DESTTABLE.ONSCRIPTING\").Scripting)\r\n{\r\n\r\n\r\n\r\n\r\n}\r\n";
            _edvjsc_line = 51128;
        }

        void khe() {
        }

        /// <summary>
        /// Calls khe, then stores v in the inherited me member. If v equals DBNull.Value under
        /// JScript equality, the constructor stops. Otherwise it sets the variable's jscObject to
        /// this instance, so the variable holds a reference back to its script object.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.khe();
            // The assignment sits inside the comparison, so me is set even when the early return
            // is taken.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }

        /// <summary>
        /// Reads the variable named pvarlink and turns its Value into a string through a late-bound
        /// ToString. It appends psubvar and runs edvServer.edvcode on the joined text with the
        /// frame's client and data. No separator is inserted, so psubvar must supply its own.
        /// Example: if the variable holds "ORDERS.ITEM" and psubvar is ".TOTAL", edvcode receives
        /// "ORDERS.ITEM.TOTAL".
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(System.Object This, VsaEngine vsaEngine, string pvarlink, string psubvar) {
            // The parent of the engine's stack top is taken as the frame ValueFromScript filled.
            // By the layout pushed there, slot 0 holds the client and slot 2 the data.
            ScriptObject scope = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            scope.GetParent();
            // Value is wrapped as a script object so that ToString resolves at run time on
            // whatever type the value has. Convert.ToString then gives the call's result as a
            // string.
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, eDVJSData).Value, vsaEngine);
            result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, vsaEngine), true)
                            + psubvar), client, eDVJSData);
            // The client and data read at the start are written back into slots 0 and 2. Any
            // change that the code run by edvcode made to those two slots is undone for the
            // enclosing script.
            ScriptObject scopeAtEnd = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = eDVJSData;
            scopeAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// If an edvSender is given, varName is looked up on it. Otherwise the lookup goes through
        /// edvServer.edvar with the frame's client and data. A sender that is null takes the server
        /// path; with a sender, the server is not asked at all.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(System.Object This, VsaEngine vsaEngine, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject scope = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            scope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, eDVJSData);
            }

            ScriptObject scopeAtEnd = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = eDVJSData;
            scopeAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// A two-step lookup. The Value of the variable named varLinkName, taken as a string, is
        /// the name of a second variable, and that variable is returned. If variable "A" holds the
        /// text "B", the result is variable "B". Both lookups use the same client and data from the
        /// frame.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object This, VsaEngine vsaEngine, string varLinkName) {
            ScriptObject scope = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            scope.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, eDVJSData).Value, vsaEngine);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, vsaEngine), true), client, eDVJSData);
            ScriptObject scopeAtEnd = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = eDVJSData;
            scopeAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Returns only the Value of the named variable, looked up through edvServer.edvar with the
        /// frame's client and data. Script code gets the value without holding the variable object.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(System.Object This, VsaEngine vsaEngine, string varName) {
            ScriptObject scope = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            scope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, client, eDVJSData).Value;
            ScriptObject scopeAtEnd = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = eDVJSData;
            scopeAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Fetches ValueSerialized of the named variable and checks, by late binding, whether its
        /// runtime type is an array. An array comes back as DBNull.Value and any other value comes
        /// back unchanged, so callers never receive an array from this helper.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(System.Object This, VsaEngine vsaEngine, string varName) {
            ScriptObject scope = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            object value;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            scope.GetParent();
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, client, eDVJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, vsaEngine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, vsaEngine), vsaEngine);
            // GetNonMissingValue reads IsArray from the Type object obtained through the
            // late-bound GetType. Its JScript boolean picks the branch.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }

            ScriptObject scopeAtEnd = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = eDVJSData;
            scopeAtEnd.GetParent();
            return result;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(System.Object This, VsaEngine vsaEngine, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject scope = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            string result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            scope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                // Same lookup rule as EdvVar, but it returns only the Name.
                result = edvSender[varName].Name;
            }
            else {
                // The server path uses the frame's client and data, exactly as EdvVar does.
                result = EDV.EDVServer.edvServer.edvar(varName, client, eDVJSData).Name;
            }

            ScriptObject scopeAtEnd = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = eDVJSData;
            scopeAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, the client
        /// clones that model under the new name and returns the clone. Only the client is read from
        /// the frame, so only slot 0 is written back at the end and slot 2 is left untouched.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object This, VsaEngine vsaEngine, object source, string newName) {
            ScriptObject scope = vsaEngine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((StackFrame)scope).localVars[0]));
            scope.GetParent();
            // A plain reference test: only a null newName skips Clone, and then the model is
            // returned as FromModel built it.
            if ((object)newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }

            ScriptObject scopeAtEnd = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            scopeAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Runs edvServer.edvcode on pvar with the frame's client. When args is not null, a fresh
        /// EDVJSData is built from it for this call only; otherwise the caller's data is passed on.
        /// Slot 2 is always restored to the data read from the frame, never the one built from
        /// args, so that object stays local to this call.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(System.Object This, VsaEngine vsaEngine, object pvar, object args) {
            ScriptObject scope = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            scope.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : eDVJSData);
            ScriptObject scopeAtEnd = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = eDVJSData;
            scopeAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// A debug break point. It hands the line, the local values and the this object to
        /// EDVDebug.Pause and loops while Pause returns text to evaluate; a null return ends the
        /// loop. Each returned string is evaluated in this helper's own frame. Its result becomes
        /// localValues for the next Pause call, so the debugger sees the answer to its last
        /// request.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(System.Object This, VsaEngine vsaEngine, int line, object localValues, object thisObject) {
            string toEval;
            object msg = null;
            object retVal = null;
            ScriptObject scope = vsaEngine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)scope).localVars[2]));
            scope.GetParent();
            // The debug id is 0 when the data equals DBNull.Value. The this object falls back to
            // This when thisObject is null or DBNull.Value. Example: Pause returns "line" while
            // line is 12; the evaluation yields 12, and the next Pause call receives 12 as
            // localValues.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(eDVJSData, System.DBNull.Value) ? eDVJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : This)) != null) {
                try {
                    // Before the evaluation, the data goes into slot 2 of the enclosing frame and
                    // the seven locals go into this frame's slots 0 to 6. This lets the evaluated
                    // text read and assign line, localValues, thisObject and the rest.
                    ScriptObject scopeBefore = vsaEngine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)scopeBefore).localVars[2] = eDVJSData;
                    scopeBefore.GetParent();
                    object[] localVars = ((StackFrame)vsaEngine.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = retVal;
                    localVars[6] = eDVJSData;
                    object evalResult = Eval.JScriptEvaluate(toEval, vsaEngine);
                    // After the evaluation, the values are read back from both frames. Assignments
                    // made by the evaluated text, such as a new line or a different data object,
                    // carry into the next Pause call.
                    ScriptObject scopeAfter = vsaEngine.ScriptObjectStackTop().GetParent();
                    eDVJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)scopeAfter).localVars[2]));
                    scopeAfter.GetParent();
                    object[] localVarsAfter = ((StackFrame)vsaEngine.ScriptObjectStackTop()).localVars;
                    // Slot 0 may hold any value after the evaluation, so it is coerced back to
                    // Int32 before line takes it.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVarsAfter[0], TypeCode.Int32, false)));
                    localValues = localVarsAfter[1];
                    thisObject = localVarsAfter[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVarsAfter[3], true);
                    msg = localVarsAfter[4];
                    retVal = localVarsAfter[5];
                    eDVJSData = ((EDV.EDVServer.EDVJSData)(localVarsAfter[6]));
                    // This replaces the localValues just read back, so Pause next sees the
                    // evaluation result rather than the slot.
                    localValues = evalResult;
                } catch (System.Exception exception) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, vsaEngine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, the final locals are written to both frames once more, leaving them
            // as the last evaluation set them.
            ScriptObject scopeAtEnd = vsaEngine.ScriptObjectStackTop().GetParent();
            ((StackFrame)scopeAtEnd).localVars[2] = eDVJSData;
            scopeAtEnd.GetParent();
            object[] localVarsAtEnd = ((StackFrame)vsaEngine.ScriptObjectStackTop()).localVars;
            localVarsAtEnd[0] = line;
            localVarsAtEnd[1] = localValues;
            localVarsAtEnd[2] = thisObject;
            localVarsAtEnd[3] = toEval;
            localVarsAtEnd[4] = msg;
            localVarsAtEnd[5] = retVal;
            localVarsAtEnd[6] = eDVJSData;
        }

        /// <summary>
        /// Called with a client, sender and data. It pushes its own frame, declares the helper
        /// functions, fills the frame and looks up the script's variable. The finally block pops
        /// the frame whether or not anything in between throws, which keeps the engine's stack
        /// aligned for later calls.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Slot layout: 0 client, 1 sender, 2 data, 3 to 11 the nine helper functions, 12
            // session, 13 arguments, 14 return value. The helpers index slots 0 and 2 directly and
            // EdvDebugPause writes slot 2, so reordering these fields breaks them.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                            new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                            new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                            new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                            new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                            new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                            new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                            new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                            new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                            new JSLocalField("session", typeof(object).TypeHandle, 12),
                            new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                            new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((VsaEngine)(((INeedEngine)this).GetEngine())));
            ScriptFunction edvcodelinked;
            ScriptFunction edvar;
            ScriptFunction edvarlinked;
            ScriptFunction edvarvalue;
            ScriptFunction edvarvalueserialized;
            ScriptFunction edvarname;
            ScriptFunction edvnew;
            ScriptFunction edvcode;
            ScriptFunction edvDebugPause;
            object session;
            object arguments;
            // Starts as null and is updated only from slot 14 after the lookup. It becomes the
            // method's return value.
            object resultado = null;
            try {
                // Each declaration carries its JScript source text, which shows the intended
                // behaviour of the matching static method (EdvCodeLinked through EdvDebugPause).
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new JSLocalField[] {
                                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                // Each declaration binds a script name to the static method on this type named in
                // its third argument. The local-field list gives that function's own layout:
                // parameters first, then return value, client and data.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[] {
                                "varName",
                                "edvSender"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                                "varLinkName"}, new JSLocalField[] {
                                new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                                "varName"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                                "varName"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("value", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                                "varName",
                                "edvSender"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
                                "source",
                                "newName"}, new JSLocalField[] {
                                new JSLocalField("source", typeof(object).TypeHandle, 0),
                                new JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
                                "pvar",
                                "args"}, new JSLocalField[] {
                                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new JSLocalField("args", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                // This declaration passes true where every other declaration passes false,
                // matching the HasStackFrame flag on EdvDebugPause and the seven locals it stores
                // in its own frame.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new JSLocalField[] {
                                new JSLocalField("line", typeof(int).TypeHandle, 0),
                                new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new JSLocalField("msg:673", typeof(object).TypeHandle, 4),
                                new JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                // Scripting is read later by late binding, so any object returned by the lookup
                // that exposes that member is accepted.
                LateBinding scripting = new LateBinding("Scripting");
                // Session and arguments come from the client and data, unless these equal
                // DBNull.Value, in which case they are null.
                session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // The frame must hold the client and data before the edvar call below, because the
                // helpers read them from slots 0 and 2 of this frame.
                object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvcodelinked;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                localVars[12] = session;
                localVars[13] = arguments;
                localVars[14] = resultado;
                // Calls the edvar script function with the frame's default this object and a
                // single argument, the variable path. The object it returns is the one whose
                // Scripting property is tested.
                object onScriptingVariable = LateBinding.CallValue(((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DESTTABLE.ONSCRIPTING"}, false, false, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                // Slots the lookup might have changed are read back into the locals; the function
                // slots 3 to 11 are not reread.
                object[] localVarsAfter = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVarsAfter[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVarsAfter[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVarsAfter[2]));
                session = localVarsAfter[12];
                arguments = localVarsAfter[13];
                resultado = localVarsAfter[14];
                // Scripting is read from the looked-up variable by late binding and converted to a
                // boolean with JScript rules, as in the script's if condition.
                scripting.obj = Microsoft.JScript.Convert.ToObject(onScriptingVariable, ((INeedEngine)this).GetEngine());
                if (Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true)) {
                }

                // The frame is refreshed with the current locals before finally pops it, mirroring
                // the write-back the helpers do.
                object[] localVarsAtEnd = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localVarsAtEnd[0] = edvClient;
                localVarsAtEnd[1] = edvSender;
                localVarsAtEnd[2] = edvJSData;
                localVarsAtEnd[3] = edvcodelinked;
                localVarsAtEnd[4] = edvar;
                localVarsAtEnd[5] = edvarlinked;
                localVarsAtEnd[6] = edvarvalue;
                localVarsAtEnd[7] = edvarvalueserialized;
                localVarsAtEnd[8] = edvarname;
                localVarsAtEnd[9] = edvnew;
                localVarsAtEnd[10] = edvcode;
                localVarsAtEnd[11] = edvDebugPause;
                localVarsAtEnd[12] = session;
                localVarsAtEnd[13] = arguments;
                localVarsAtEnd[14] = resultado;
            }
            finally {
                ((VsaEngine)(((INeedEngine)this).GetEngine())).PopScriptObject();
            }

            // No line in this method assigns resultado except from slot 14, so it stays null
            // unless code run during the lookup stored into that slot.
            return resultado;
        }
    }
}
