/*
 * Runs a small script, held as text in _edvjsc_source, for one Variable: when the DATATABLE.OPEN
 * variable reports Changing, the Value of DATATABLE.ROW.ID is copied into DATATABLE.SEARCH.ID. The
 * constructor ties a Variable to an instance, and ValueFromScript runs the script for a client, a
 * sender and per-call data. ValueFromScript pushes a JScript stack frame holding its locals in
 * fixed slots, builds one ScriptFunction per helper (edvar, edvarvalue, edvcode and the rest) and
 * calls them by late binding. Each static helper reads edvClient and edvJSData from slots 0 and 2
 * of that frame and writes them back before returning. The caller therefore copies its locals into
 * the frame before every call and reads them back after it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using EDV.EDVServer;
    using Microsoft.JScript;
    using EDV.EDVInterfaces;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// The static and constant members below are not part of any serialized instance state.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING : JSCVariable {
        
        #pragma warning disable 626

        /// <summary>
        /// Script text this class carries out, set once by the static constructor; ValueFromScript
        /// performs what this text says, so the two must change together.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016676838e+21;

        public static int _edvjsc_line;

        #pragma warning restore 626

        /// <summary>
        /// Runs once per type before first use, filling the static source text and line value
        /// shared by every instance.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
            _edvjsc_line = 13783;
        }
        
        private void cfj() {
        }
        
        /// <summary>
        /// me is always set; when v equals null under JScript equality, the constructor returns
        /// before writing v.jscObject, which would otherwise dereference null.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.cfj();
            this.me = v;
            if (Microsoft.JScript.Equality.JScriptEquals(this.me, System.DBNull.Value)) {
                return;
            }
            // Back-link so the Variable can reach this script object; it is set only for a
            // non-null variable.
            this.me.jscObject = this;
            return;
        }
        
        /// <summary>
        /// Runs the script text once. The three parameters become slots 0 to 2 of a new JScript
        /// stack frame. The script reads OPEN's Changing flag and, when it is true, copies ROW.ID's
        /// Value into SEARCH.ID's Value. The script has no return statement. The result is whatever
        /// frame slot 14 holds after the calls, and this method only ever puts null there.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Frame layout: the third argument of each JSLocalField is its slot index. Every
            // localVars index below and in the static helpers depends on this order: 0 for
            // edvClient, 1 for edvSender, 2 for edvJSData, 12 for session, 13 for arguments and 14
            // for the return value. Adding or moving a field shifts them all.
            JSLocalField[] JSFields = new JSLocalField[] {
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new JSLocalField("session", typeof(object).TypeHandle, 12),
                new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                new JSLocalField("return value", typeof(object).TypeHandle, 14)};
            // Pushed before the try and popped in its finally, so the engine's scope stack is
            // restored even when a lookup or the script throws; the helpers find this frame
            // through that stack.
            StackFrame.PushStackFrameForMethod(this, JSFields, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // C# copies of the frame's slots; the method works on these and syncs them with
            // localVars around every outgoing call.
            ScriptFunction edvcodelinked;
            ScriptFunction edvar;
            ScriptFunction edvarlinked;
            ScriptFunction edvarvalue;
            ScriptFunction edvarvalueserialized;
            ScriptFunction edvarname;
            ScriptFunction edvnew;
            ScriptFunction edvcode;
            ScriptFunction edvDebugPause;
            System.Object session;
            System.Object arguments;
            System.Object return_value = null;
            try {
                // Each helper becomes a ScriptFunction bound to the static method of this class
                // named by the third argument, with its parameter names, its own slot layout and
                // its JScript text. edvClient and edvJSData close the list because the helpers
                // read them from the enclosing frame. edvcodelinked resolves the variable named by
                // pvarlink, appends psubvar to its value's text and runs edvcode on the result.
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvar returns the member varName of edvSender when one is passed, otherwise the
                // server lookup for this client and call data. Its edvSender is its own parameter,
                // not the sender given to ValueFromScript. The script body uses only this helper,
                // passing just a name.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarlinked follows one level of indirection: the value of varLinkName is itself
                // taken as a variable name.
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarvalue returns the Value of the named variable rather than the variable.
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarvalueserialized returns ValueSerialized, or null when that value is an
                // array.
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarname returns the Name of the variable that edvar would find for the same
                // arguments.
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvnew builds a variable from a model; with a newName it is also cloned through
                // the client under that name. It captures edvClient only, not edvJSData.
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvcode runs code for pvar, reusing the current call data unless args is given,
                // in which case a new EDVJSData is made from args.
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvDebugPause declares extra slots for toEval and the caught message, so text
                // evaluated during a pause can read and change its locals by name.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:189", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // One binding reads Changing on OPEN. The two Value bindings are separate because
                // SEARCH.ID and ROW.ID must stay bound to different objects at the same time when
                // the value is copied.
                LateBinding changingBinding = new LateBinding("Changing");
                LateBinding targetValueBinding = new LateBinding("Value");
                LateBinding sourceValueBinding = new LateBinding("Value");
                // session is the client's script object and arguments is the call data's
                // Arguments. Each is null when its source is null, since DBNull.Value compares
                // equal to null under JScript equality.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
                // Both names point to one binding: one side sets the object and the other reads
                // the property.
                LateBinding changingRead = changingBinding;
                LateBinding changingTarget = changingBinding;
                // Before the call, every local goes into the frame, so edvar sees the current
                // edvClient and edvJSData in slots 0 and 2.
                object[] localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
                localVars[14] = return_value;
                // Resolves the OPEN variable by calling edvar with only its path, using the top
                // scope's default this object.
                System.Object openVariable = (System.Object)(LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
                // After the call, the slots a helper may rewrite are read back, together with
                // session, arguments and the return value. The helpers write only slots 0 and 2,
                // so function slots 3 to 11 are not reread.
                object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)localVars2[0]);
                edvSender = ((EDV.EDVServer.Variable)localVars2[1]);
                edvJSData = ((EDV.EDVServer.EDVJSData)localVars2[2]);
                session = localVars2[12];
                arguments = localVars2[13];
                return_value = localVars2[14];
                // Binds Changing to OPEN, converted to a JScript object so the property can be
                // read by name.
                changingTarget.obj = (Microsoft.JScript.Convert.ToObject(openVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
                // JScript truthiness applies. True, non-zero numbers and non-empty strings run the
                // copy. False, 0, an empty string, null or undefined skip it and leave SEARCH.ID
                // untouched.
                if (Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(), true)) {
                    // Both names share targetValueBinding, which will hold SEARCH.ID.
                    LateBinding searchIdValue = targetValueBinding;
                    LateBinding searchIdTarget = targetValueBinding;
                    // Same sync as before the first lookup, so edvar sees any client or call data
                    // written back by the previous call.
                    object[] localVars3 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localVars3[0] = edvClient;
                    localVars3[1] = edvSender;
                    localVars3[2] = edvJSData;
                    localVars3[3] = edvcodelinked;
                    localVars3[4] = edvar;
                    localVars3[5] = edvarlinked;
                    localVars3[6] = edvarvalue;
                    localVars3[7] = edvarvalueserialized;
                    localVars3[8] = edvarname;
                    localVars3[9] = edvnew;
                    localVars3[10] = edvcode;
                    localVars3[11] = edvDebugPause;
                    localVars3[12] = session;
                    localVars3[13] = arguments;
                    localVars3[14] = return_value;
                    // SEARCH.ID is resolved before ROW.ID, following the script's assignment,
                    // whose left side is evaluated first.
                    System.Object searchIdVariable = (System.Object)(LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SEARCH.ID"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
                    // Reads back what the lookup may have changed in slots 0 and 2, plus session,
                    // arguments and the return value.
                    object[] localVars4 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)localVars4[0]);
                    edvSender = ((EDV.EDVServer.Variable)localVars4[1]);
                    edvJSData = ((EDV.EDVServer.EDVJSData)localVars4[2]);
                    session = localVars4[12];
                    arguments = localVars4[13];
                    return_value = localVars4[14];
                    // Binds the Value target to SEARCH.ID.
                    searchIdTarget.obj = (Microsoft.JScript.Convert.ToObject(searchIdVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
                    // sourceValueBinding holds ROW.ID; reusing targetValueBinding here would
                    // rebind it away from SEARCH.ID before the write.
                    LateBinding rowIdValue = sourceValueBinding;
                    LateBinding rowIdTarget = sourceValueBinding;
                    // Sync before the third lookup, as before the first two.
                    object[] localVars5 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localVars5[0] = edvClient;
                    localVars5[1] = edvSender;
                    localVars5[2] = edvJSData;
                    localVars5[3] = edvcodelinked;
                    localVars5[4] = edvar;
                    localVars5[5] = edvarlinked;
                    localVars5[6] = edvarvalue;
                    localVars5[7] = edvarvalueserialized;
                    localVars5[8] = edvarname;
                    localVars5[9] = edvnew;
                    localVars5[10] = edvcode;
                    localVars5[11] = edvDebugPause;
                    localVars5[12] = session;
                    localVars5[13] = arguments;
                    localVars5[14] = return_value;
                    // Resolves ROW.ID, the source of the copied value.
                    System.Object rowIdVariable = (System.Object)(LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
                    // Read-back after the third lookup.
                    object[] localVars6 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)localVars6[0]);
                    edvSender = ((EDV.EDVServer.Variable)localVars6[1]);
                    edvJSData = ((EDV.EDVServer.EDVJSData)localVars6[2]);
                    session = localVars6[12];
                    arguments = localVars6[13];
                    return_value = localVars6[14];
                    // Binds the source Value binding to ROW.ID.
                    rowIdTarget.obj = (Microsoft.JScript.Convert.ToObject(rowIdVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
                    // Reads ROW.ID's Value and writes it, as read and without conversion, to
                    // SEARCH.ID's Value; for example, a row Value of 42 makes the search Value 42.
                    searchIdValue.SetValue(rowIdValue.GetNonMissingValue());
                }
                // Final sync, done whether or not the copy ran, so the frame matches the locals
                // before the finally pops it.
                object[] localVars7 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localVars7[0] = edvClient;
                localVars7[1] = edvSender;
                localVars7[2] = edvJSData;
                localVars7[3] = edvcodelinked;
                localVars7[4] = edvar;
                localVars7[5] = edvarlinked;
                localVars7[6] = edvarvalue;
                localVars7[7] = edvarvalueserialized;
                localVars7[8] = edvarname;
                localVars7[9] = edvnew;
                localVars7[10] = edvcode;
                localVars7[11] = edvDebugPause;
                localVars7[12] = session;
                localVars7[13] = arguments;
                localVars7[14] = return_value;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Runs after the frame is popped; return_value was last read from slot 14.
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvcodelinked. It reads the Value of the variable named pvarlink, calls
        /// ToString on it by name, appends psubvar and runs edvcode on that text with the frame's
        /// client and call data. For example, a link value of ".A.B" with psubvar ".RUN" runs
        /// edvcode on ".A.B.RUN".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the top scope is cast to the enclosing frame, read with
            // ValueFromScript's layout: client in slot 0, call data in slot 2.
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ScriptObject parent = scriptObject.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            // ToString is called by late binding, so any value type yields text.
            toStringBinding.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v));
            System.Object cle = (EDV.EDVServer.edvServer.edvcode((string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] {
                                }, false, false, v), true), psubvar)), edvClient, edvJSData));
            // Writes client and call data back into the same slots, so the caller's read-back
            // after the call sees them; every helper ends this way.
            ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            ScriptObject script_object_get_parents = scriptObject2.GetParent();
            return cle;
        }
        
        /// <summary>
        /// Static body of edvar. A non-null edvSender is indexed by varName; otherwise the server
        /// looks the name up for the frame's client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ScriptObject parent = scriptObject.GetParent();
            EDV.EDVInterfaces.IVariable var;
            // JScript equality counts DBNull.Value as null too, so either takes the server path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                var = (edvSender[varName]);
            }
            else {
                var = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
            }
            ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            ScriptObject script_object_get_parents = scriptObject2.GetParent();
            return var;
        }
        
        /// <summary>
        /// Static body of edvarlinked: two lookups. The first finds varLinkName, and its Value,
        /// turned to text by ToString, is the name for the second. For example, if ".LINK" holds
        /// ".A.B", the result is the variable ".A.B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ScriptObject parent = scriptObject.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v));
            EDV.EDVInterfaces.IVariable var = (EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(
                                toStringBinding.Call(new System.Object[] {
                                    }, false, false, v), true), edvClient, edvJSData));
            ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            ScriptObject script_object_get_parents = scriptObject2.GetParent();
            return var;
        }
        
        /// <summary>
        /// Static body of edvarvalue: one server lookup for the frame's client and call data,
        /// returning Value as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ScriptObject parent = scriptObject.GetParent();
            System.Object var = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value);
            ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            ScriptObject script_object_get_parents = scriptObject2.GetParent();
            return var;
        }
        
        /// <summary>
        /// Static body of edvarvalueserialized. It reads ValueSerialized, calls GetType on it by
        /// name and checks IsArray. An array yields DBNull.Value, which JScript code sees as null;
        /// any other value is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ScriptObject parent = scriptObject.GetParent();
            System.Object value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            getTypeBinding.obj = (Microsoft.JScript.Convert.ToObject(value, v));
            isArrayBinding.obj = (Microsoft.JScript.Convert.ToObject(
                        getTypeBinding.Call(new System.Object[] {
                            }, false, false, v), v));
            System.Object var;
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                var = (System.DBNull.Value)
                        ;
            }
            else {
                var = (value);
            }
            ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            ScriptObject script_object_get_parents = scriptObject2.GetParent();
            return var;
        }
        
        /// <summary>
        /// Same choice between edvSender and the server lookup as EdvVar, returning the Name of the
        /// variable found.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ScriptObject parent = scriptObject.GetParent();
            string var;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                var = (edvSender[varName].Name);
            }
            else {
                var = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
            }
            ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            ScriptObject script_object_get_parents = scriptObject2.GetParent();
            return var;
        }
        
        /// <summary>
        /// Static body of edvnew. A null newName returns Variable.FromModel(source) directly;
        /// otherwise that result is cloned through the frame's client under newName. Only
        /// edvClient, slot 0, is read from and written back to the frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            ScriptObject parent = scriptObject.GetParent();
            EDV.EDVInterfaces.IVariable var;
            if ((newName == null)) {
                var = (EDV.EDVServer.Variable.FromModel(source));
            }
            else {
                var = (edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName));
            }
            ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = edvClient;
            ScriptObject script_object_get_parents = scriptObject2.GetParent();
            return var;
        }
        
        /// <summary>
        /// Static body of edvcode. When args is null, the frame's edvJSData is passed on, so the
        /// nested code shares the current call data. Any other args gets a new EDVJSData built from
        /// it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ScriptObject parent = scriptObject.GetParent();
            System.Object var = (EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            ScriptObject script_object_get_parents = scriptObject2.GetParent();
            return var;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // Only edvJSData is taken from the enclosing frame; edvClient is not used here.
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[2]));
            ScriptObject parent = scriptObject.GetParent();
            string toEval;
            System.Object msg = null;
            System.Object returnValue = null;
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, edvJSData goes back to the enclosing frame and all seven
                    // locals go into this function's own frame, in the declared slots 0 to 6, so
                    // the evaluated text can read them by name.
                    ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)scriptObject2).localVars[2] = edvJSData;
                    ScriptObject parent2 = scriptObject2.GetParent();
                    object[] localVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    localVars[0] = (line);
                    localVars[1] = (localValues);
                    localVars[2] = (thisObject);
                    localVars[3] = (toEval);
                    localVars[4] = (msg);
                    localVars[5] = (returnValue);
                    localVars[6] = (edvJSData);
                    // Evaluates the debugger's text with this engine; the text may reassign any of
                    // the locals.
                    System.Object value = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Every slot is read back, since the text may have changed it; line is coerced
                    // to Int32 by JScript rules.
                    ScriptObject scriptObject3 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)scriptObject3).localVars[2]));
                    ScriptObject parent3 = scriptObject3.GetParent();
                    object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars2[0], System.TypeCode.Int32, false)));
                    localValues = (localVars2[1]);
                    thisObject = (localVars2[2]);
                    toEval = (Microsoft.JScript.Convert.ToString(localVars2[3], true));
                    msg = (localVars2[4]);
                    returnValue = (localVars2[5]);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars2[6]));
                    // The evaluation result replaces whatever the text put in localValues, so the
                    // result is what Pause sees next.
                    localValues = (value);
                }
                catch (System.Exception exception) {
                    // Any exception is turned into its JScript value and reported through
                    // localValues as text; the loop then asks Pause again.
                    msg = (Microsoft.JScript.Try.JScriptExceptionValue(exception, v));
                    localValues = (string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true)));
                }
            }
            // After the loop, the final locals are stored back in both frames, as after each
            // evaluation.
            ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)scriptObject4).localVars[2] = edvJSData;
            ScriptObject script_object_get_parents = scriptObject4.GetParent();
            object[] localVars3 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            localVars3[0] = (line);
            localVars3[1] = (localValues);
            localVars3[2] = (thisObject);
            localVars3[3] = (toEval);
            localVars3[4] = (msg);
            localVars3[5] = (returnValue);
            localVars3[6] = (edvJSData);
        }
    }
}
