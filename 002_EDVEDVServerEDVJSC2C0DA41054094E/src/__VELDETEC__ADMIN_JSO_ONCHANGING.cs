/*
 * Rebuilds the script object edv.Veldetec.Admin from a tree of server variables whenever the
 * .{VELDETEC}.ADMIN.JSO variable reports Changing as truthy. The constructor links an instance to
 * one server Variable, and ValueFromScript does the work. ValueFromScript pushes a fifteen-slot
 * JScript frame, declares nine helper script functions over the static methods below, and then
 * runs the check and the build. The helpers read edvClient from slot 0 and edvJSData from slot 2
 * of that frame, or just one of the two, and write them back before returning. Because of this,
 * ValueFromScript stores its locals into the frame before each helper call and reloads them
 * afterwards. EdvDebugPause runs a loop in which text returned by EDVDebug.Pause is evaluated in
 * the engine.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Script-backed variable handler. An instance is tied to one server Variable through the base
    /// field me, and ValueFromScript runs the Admin rebuild in the context of the client it is
    /// given.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_JSO_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// Holds the script text of the Changing check and the Admin object layout as a verbatim
        /// string, with quotes doubled. The static constructor assigns it once.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016655707E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once for the type before its first use and fills the two static fields with fixed
        /// values. Both steps are plain assignments, so nothing here depends on input.
        /// </summary>
        static __VELDETEC__ADMIN_JSO_ONCHANGING() {
            _edvjsc_source = @"if(edvar("".{VELDETEC}.ADMIN.JSO"").Changing)
{
	if(!edv.Veldetec) return
	edv.Veldetec.Admin = {
		""edvar"" : edvar("".{VELDETEC}.ADMIN"")
		, ""Import"" : {
			""edvar"" : edvar("".{VELDETEC}.ADMIN.IMPORT"")
			, ""Formats"" : {
				""edvar"" : edvar("".{VELDETEC}.ADMIN.IMPORT.FORMATS"")
				, ""Get"" : edvar("".{VELDETEC}.ADMIN.IMPORT.FORMATS.GET"").Value
			}
		}
	};

}
";
            _edvjsc_line = 39191;
        }
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Stores v in base.me. Unless v equals DBNull.Value under JScript equality, it also points
        /// v.jscObject back at this instance. JScript equality also treats a null reference as
        /// equal to DBNull, so a null v skips the back-link too.
        /// </summary>
        public __VELDETEC__ADMIN_JSO_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment sits inside the comparison, so base.me is set even when the method
            // returns early; only the jscObject back-link is skipped.
            if (Microsoft.JScript.Equality.JScriptEquals((base.me = v), global::System.DBNull.Value)) {
                return;
            }
            // Gives code that holds the Variable a reference to this handler through jscObject.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Evaluates the Admin rebuild once per call. It returns null when Changing is falsy and
        /// also after a full rebuild, because nothing writes a value into slot 14. It returns
        /// Empty.Value, the script undefined, when edv.Veldetec is falsy. The frame is popped in
        /// finally, so a throwing helper still leaves the engine's script-object stack balanced.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Starts as null and changes only on the falsy-Veldetec path or when LoadFrameLocals
            // reads it back from slot 14.
            object return_value = default;
            // The engine comes from this instance through INeedEngine; every declaration, binding
            // and conversion below uses it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // The slot order is fixed: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper
            // functions, 12 session, 13 arguments, 14 return value. The static helpers read slots
            // 0 and 2 by index, so reordering this array breaks them.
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
            try {
                // Declares edvcodelinked over the static EdvCodeLinked. It is stored in frame slot
                // 3; ValueFromScript does not call it directly.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_JSO_ONCHANGING).TypeHandle, 
                        "edvcodelinked", 
                        "EdvCodeLinked", 
                        new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // Declares edvar over the static Edvar. This is the only helper that
                // ValueFromScript itself invokes, through CallEdvar, and it passes a single name
                // argument each time.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_JSO_ONCHANGING).TypeHandle, 
                        "edvar", 
                        "Edvar", 
                        new string[] {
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
                // Declares edvarlinked over EdvarLinked, a two-step lookup in which the first
                // variable's value names the second variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_JSO_ONCHANGING).TypeHandle, 
                        "edvarlinked", 
                        "EdvarLinked", 
                        new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // Declares edvarvalue over EdvarValue, which returns a named variable's Value
                // instead of the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_JSO_ONCHANGING).TypeHandle, 
                        "edvarvalue", 
                        "EdvarValue", 
                        new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                // Declares edvarvalueserialized over EdvarValueSerialized, which replaces
                // array-typed serialized values with the script null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_JSO_ONCHANGING).TypeHandle, 
                        "edvarvalueserialized", 
                        "EdvarValueSerialized", 
                        new string[] {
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
                // Declares edvarname over EdvarName, which returns only the Name of the variable
                // found either on edvSender or through the server.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_JSO_ONCHANGING).TypeHandle, 
                        "edvarname", 
                        "EdvarName", 
                        new string[] {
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
                // Declares edvnew over EdvNew. Its local list has no edvJSData entry because the
                // body uses only edvClient.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_JSO_ONCHANGING).TypeHandle, 
                        "edvnew", 
                        "EdvNew", 
                        new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // Declares edvcode over EdvCode. It runs server code with either the current
                // edvJSData or a new EDVJSData built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_JSO_ONCHANGING).TypeHandle, 
                        "edvcode", 
                        "EdvCode", 
                        new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // Declares edvDebugPause over EdvDebugPause. That method is the only helper with
                // HasStackFrame, so it gets its own seven-slot frame: line, localValues,
                // thisObject, toEval, msg, return value and edvJSData.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_JSO_ONCHANGING).TypeHandle, 
                        "edvDebugPause", 
                        "EdvDebugPause", 
                        new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:520", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
                // Two separate bindings for "Veldetec" are used: one for the truthiness check and
                // one for the assignment target.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding veldetecCheckBinding = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding veldetecBinding = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding adminBinding = new Microsoft.JScript.LateBinding("Admin");
                // Reads the Value member of the FORMATS.GET variable. Formats.Get therefore holds
                // whatever Value returned at build time, while the other levels hold the variable
                // objects themselves under the key edvar.
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // session is edvClient.jsObject, or null when edvClient equals DBNull under
                // JScript equality. In this method it is only moved between this local and frame
                // slot 12.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is edvJSData.Arguments, or null under the same test. In this method it
                // is only moved between this local and frame slot 13.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Copies every local into the pushed frame so that helper bodies see current
                // values. It must run before each helper call, or a helper reads stale edvClient
                // and edvJSData from slots 0 and 2.
                void StoreFrameLocals() {
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = edvClient;
                    frameLocals[1] = edvSender;
                    frameLocals[2] = edvJSData;
                    frameLocals[3] = edvcodelinked;
                    frameLocals[4] = edvar;
                    frameLocals[5] = edvarlinked;
                    frameLocals[6] = edvarvalue;
                    frameLocals[7] = edvarvalueserialized;
                    frameLocals[8] = edvarname;
                    frameLocals[9] = edvnew;
                    frameLocals[10] = edvcode;
                    frameLocals[11] = edvDebugPause;
                    frameLocals[12] = session;
                    frameLocals[13] = arguments;
                    frameLocals[14] = return_value;
                }

                // Reads back only the non-function slots. The helper functions in slots 3 to 11
                // keep the references declared above. Slot 14 is reloaded too, which is how
                // return_value could change during a call.
                void LoadFrameLocals() {
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)frameLocals[0];
                    edvSender = (EDV.EDVServer.Variable)frameLocals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
                    session = frameLocals[12];
                    arguments = frameLocals[13];
                    return_value = frameLocals[14];
                }

                // Calls the script function edvar with one name and no sender, with a store before
                // the call and a load after it. For CallEdvar(".{VELDETEC}.ADMIN"): the locals are
                // stored, Edvar reads slots 0 and 2 and asks edvServer.edvar for the variable,
                // Edvar writes slots 0 and 2 back, and LoadFrameLocals then refreshes edvClient
                // and edvJSData here.
                object CallEdvar(string varName) {
                    StoreFrameLocals();
                    // The this value is the default this object of the current frame, as for a
                    // plain unqualified script call.
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                varName}, false, false, engine);
                    LoadFrameLocals();
                    return result;
                }

                // Looks up the JSO variable and points the Changing binding at it. The Changing
                // property itself is read on the next line.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(".{VELDETEC}.ADMIN.JSO"), engine);
                // GetNonMissingValue turns an absent Changing member into undefined, which
                // converts to false. A variable without Changing therefore skips the rebuild, and
                // return_value stays null.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    // Reads the static JSCVariable.edv object; the check binding then resolves its
                    // Veldetec member.
                    veldetecCheckBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                    // Stops early, returning empty, when edv.Veldetec is missing or falsy, so Admin
                    // is never attached to an absent object.
                    if (!Microsoft.JScript.Convert.ToBoolean(veldetecCheckBinding.GetNonMissingValue(), true)) {
                        return_value = Microsoft.JScript.Empty.Value;
                    }
                    else {
                        // edv is read again instead of reusing the check binding, so the target is
                        // whatever edv.Veldetec holds at this point.
                        veldetecBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                        // Fixes the assignment target now. Even if the edvar calls below replace
                        // edv.Veldetec, Admin is still set on the object captured here.
                        adminBinding.obj = Microsoft.JScript.Convert.ToObject(veldetecBinding.GetNonMissingValue(), engine);
                        // Each level is a fresh object from the engine's original Object
                        // constructor, so a script that replaced the global Object constructor
                        // does not change how these objects are made.
                        Microsoft.JScript.JSObject adminObject = engine.GetOriginalObjectConstructor().ConstructObject();
                        adminObject.SetMemberValue2("edvar", CallEdvar(".{VELDETEC}.ADMIN"));
                        Microsoft.JScript.JSObject importObject = engine.GetOriginalObjectConstructor().ConstructObject();
                        importObject.SetMemberValue2("edvar", CallEdvar(".{VELDETEC}.ADMIN.IMPORT"));
                        Microsoft.JScript.JSObject formatsObject = engine.GetOriginalObjectConstructor().ConstructObject();
                        formatsObject.SetMemberValue2("edvar", CallEdvar(".{VELDETEC}.ADMIN.IMPORT.FORMATS"));
                        // This branch makes four edvar lookups in order: ADMIN, IMPORT, FORMATS
                        // and FORMATS.GET. Each one refreshes edvClient and edvJSData from the
                        // frame.
                        valueBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(".{VELDETEC}.ADMIN.IMPORT.FORMATS.GET"), engine);
                        // If the GET variable has no Value member, GetNonMissingValue yields
                        // undefined, and Get is set to undefined.
                        formatsObject.SetMemberValue2("Get", valueBinding.GetNonMissingValue());
                        // The tree is built bottom-up: Formats goes into Import, then Import goes
                        // into Admin, giving Admin.Import.Formats.Get. Admin receives its children
                        // only once they are complete.
                        importObject.SetMemberValue2("Formats", formatsObject);
                        adminObject.SetMemberValue2("Import", importObject);
                        // Sets the Admin property on the object held by edv.Veldetec.
                        adminBinding.SetValue(adminObject);
                    }
                }
                // Writes the final locals, including return_value, into the frame before finally
                // pops it. This step runs only on the normal path; when a helper throws, it is
                // skipped.
                StoreFrameLocals();
            } finally { engine.PopScriptObject(); }
            // Returns null when Changing was falsy or after a full rebuild, and Empty.Value when
            // edv.Veldetec was falsy.
            return return_value;
        }
        
        /// <summary>
        /// Follows a link. It reads the Value of the variable named pvarlink, converts it to a
        /// string through its own ToString, appends psubvar and runs the result through
        /// edvServer.edvcode. For example, if pvarlink's value prints as ".X" and psubvar is ".Y",
        /// the code run is ".X.Y". edvClient and edvJSData come from slots 0 and 2 of the parent
        /// scope and are written back afterwards.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the top script object is expected to be the frame pushed by
            // ValueFromScript. If that parent is not a StackFrame, the cast throws
            // InvalidCastException.
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)callerScope).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            // ToString is late-bound on the value after conversion to a script object. Its result
            // is then turned into a string again under JScript rules before the concatenation.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // The parent scope is fetched again instead of reusing callerSlots, so the write-back
            // goes to whichever frame is current after edvcode returns.
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Returns edvSender[varName] when a sender is given. Otherwise it returns the server's
        /// lookup of varName for the client and data taken from the caller frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)callerScope).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            // The test uses JScript equality, so a DBNull sender counts as absent here and falls
            // through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Makes two lookups. The Value of varLinkName, turned into a string by its ToString, names
        /// the variable that is returned. For example, if variable L has Value ".A.B",
        /// EdvarLinked("L") returns the server's variable for ".A.B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)callerScope).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Returns edvServer.edvar(varName).Value directly. Unlike Edvar, it has no sender
        /// parameter and always goes through the server.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)callerScope).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Reads ValueSerialized and returns it unless its runtime type is an array, in which case
        /// the result is DBNull.Value, the script null. GetType and IsArray are both resolved by
        /// late binding on the value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)callerScope).localVars;
            object return_value;
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // For example, a byte array gives IsArray true and returns DBNull.Value, while a
            // string gives false and is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                return_value = global::System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Chooses between sender and server the same way Edvar does, but returns only the Name of
        /// the chosen variable. Name is read directly, so a null lookup result throws
        /// NullReferenceException.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)callerScope).localVars;
            string return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Builds a Variable from source with Variable.FromModel. When newName is given, the client
        /// clones that variable under newName and the clone is returned. Only slot 0, edvClient, is
        /// read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)callerScope).localVars[0]));
            // This is a plain C# null test, so only a null newName takes the path without cloning.
            if (newName == null) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars[0] = edvClient;
            return return_value;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar. A non-null args is wrapped in a new EDVJSData for this
        /// call only; the caller's own edvJSData is what goes back into slot 2.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerSlots = ((Microsoft.JScript.StackFrame)callerScope).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
            callerSlotsAfter[0] = edvClient;
            callerSlotsAfter[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Debugger loop. Each EDVDebug.Pause call passes the debug id, the line, the current
        /// localValues and a this object. If Pause returns a string, it is evaluated in the engine,
        /// and the result or an error text becomes localValues for the next Pause call. The loop
        /// ends only when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = default;
            object return_value = default;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only edvJSData is taken from the parent frame; this method needs no client.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]));
            // The debug id is 0 when edvJSData equals DBNull under JScript equality, which
            // includes null. The this argument falls back to @this when thisObject is null or
            // DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, edvJSData goes to parent slot 2 and every local goes to
                    // this method's own frame. The evaluated text can therefore read and assign
                    // these values by name.
                    Microsoft.JScript.ScriptObject callerScopeBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)callerScopeBeforeEval).localVars[2] = edvJSData;
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = return_value;
                    frameLocals[6] = edvJSData;
                    // Evaluation runs against the engine's current scope stack, whose top is this
                    // method's frame.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject callerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
                    // After a successful evaluation, the locals are reloaded from both frames, so
                    // assignments made by the evaluated text take effect here.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)callerScopeAfterEval).localVars[2]));
                    object[] ownSlotsAfterEval = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownSlotsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = ownSlotsAfterEval[1];
                    thisObject = ownSlotsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownSlotsAfterEval[3], true);
                    msg = ownSlotsAfterEval[4];
                    return_value = ownSlotsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownSlotsAfterEval[6]));
                    // This overwrites any assignment to localValues made by the evaluated text, so
                    // the next Pause call always receives the evaluation result.
                    localValues = evaluated;
                }
                catch (global::System.Exception exception) {
                    // The exception becomes a script value, and its string form is passed on as
                    // "Error : " plus the message. The locals are not reloaded on this path, so
                    // assignments the text made before throwing do not reach these C# variables.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, edvJSData goes back to parent slot 2 and all locals go to this
            // method's frame. This matches the write-back the other helpers do for their slots.
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars[2] = edvJSData;
            object[] ownSlotsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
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
