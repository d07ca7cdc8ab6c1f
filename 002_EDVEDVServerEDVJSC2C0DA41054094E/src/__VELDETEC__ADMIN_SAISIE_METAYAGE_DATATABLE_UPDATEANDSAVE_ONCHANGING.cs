/*
 * Runs one change handler for the UPDATEANDSAVE variable of the metayage data table, using the
 * script text held in the class as its source. When that variable is changing and its new value is
 * truthy, the handler keeps the current row id and sets UPDATE and OPEN to true. It then writes
 * the kept id back to ROW.ID and sets SEARCH to true. ValueFromScript drives the work on a pushed
 * JScript stack frame whose numbered slots hold client, sender, data and helper functions. The
 * static nested helpers read and write slots 0 and 2 of that frame, so the frame must exist before
 * any helper runs.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// Handler bound to one server variable: the constructor links it to that variable, and
    /// ValueFromScript runs the script each time the host invokes it.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// Holds the script text assigned in the static constructor; ValueFromScript follows the
        /// same steps in C#, so a change to the logic has to be made in both places to keep them in
        /// step.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658726E+21;
        
        /// <summary>
        /// Set once by the static constructor and never changed by any code in this class.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type before first use, filling _edvjsc_source and _edvjsc_line; the
        /// script's &amp;&amp; means Value is read only when Changing is true.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING() {
            _edvjsc_source = @"if(edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.UPDATEANDSAVE"").Changing && edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.UPDATEANDSAVE"").Value)
{
	var lKey:String = edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID"").Value;
	edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.UPDATE"").Value = true;
	edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN"").Value = true;
	edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID"").Value = lKey;
	edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SEARCH"").Value = true;
}
";
            _edvjsc_line = 20881;
        }
        
        /// <summary>
        /// Links the handler to the variable v, which is stored in the base member me before the
        /// check runs.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // The assignment happens inside the test, so me holds v even when the constructor
            // returns early; a v equal to DBNull.Value under JScript equality leaves jscObject
            // untouched.
            if ((Equality.JScriptEquals(this.me = v, System.DBNull.Value) == true)) {
                return;
            }
            // Stores this handler on the variable, so the variable can reach it later.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Gets its result by running the handler body on its own stack frame; the return value is
        /// always the default null, since nothing in the body assigns return_value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine tied to this object; every nested helper and the frame push below use it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Pushes a frame with sixteen named slots; the slot order (0 client, 1 sender, 2 data,
            // 3 to 11 helpers, 12 session, 13 arguments, 14 lKey, 15 return value) is the layout
            // that saveLocals, loadLocals and every nested helper index into, so reordering here
            // breaks them all.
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
                        new Microsoft.JScript.JSLocalField("lKey", typeof(string).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            // C# copies of the frame slots; the save and load actions keep them in step with the
            // frame around each script call.
            object session;
            object arguments;
            string lKey = default(string);
            object return_value = default(object);
            // The finally block pops the frame pushed above even when a variable lookup or
            // assignment throws, so the engine stack stays balanced.
            try {
                // Binds the script function name to the static method of the same name on this
                // class; the parameter list and slot layout given here must match that method's
                // signature and its frame reads.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // The lookup helper the body calls for every variable; its static counterpart
                // either indexes into a sender or asks the server by name.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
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
                // Helper that treats one variable's value as the name of another and returns that
                // second variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // Helper returning only the Value of the named variable, through the same server
                // lookup as edvar.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                // Helper returning a variable's serialized value, with array values swapped for a
                // null result.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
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
                // Helper returning the Name of a variable, from the sender when one is given,
                // otherwise from the server lookup.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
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
                // Helper building a variable from a model, and cloning it under a new name through
                // the client when one is given; it needs only the client slot.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // Helper running code through the server, with fresh EDVJSData built from args
                // when args are given and the frame's data otherwise.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // The only helper declared with its own stack frame (the first true flag), because
                // its eval loop needs named locals such as toEval and msg that evaluated text can
                // reach.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:282", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
                // Each late binding names the member it reads or sets; its target object is
                // attached later, just before use, from a fresh variable lookup.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding updateAndSaveValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding updateValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdTarget = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding searchValue = new Microsoft.JScript.LateBinding("Value");
                // Session is the client's script object, or null when edvClient compares equal to
                // DBNull.Value under JScript equality.
                session = ( !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null );
                // Same rule for the call arguments: taken from edvJSData only when it is not
                // DBNull-equal.
                arguments = ( !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null );
                // Copies every C# local into its frame slot before a script call, so nested
                // helpers and eval see current values; the indexes must match the frame layout
                // above.
                Action saveLocals = () => {
                    object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    locals[3] = edvcodelinked;
                    locals[4] = edvar;
                    locals[5] = edvarlinked;
                    locals[6] = edvarvalue;
                    locals[7] = edvarvalueserialized;
                    locals[8] = edvarname;
                    locals[9] = edvnew;
                    locals[10] = edvcode;
                    locals[11] = edvDebugPause;
                    locals[12] = session;
                    locals[13] = arguments;
                    locals[14] = lKey;
                    locals[15] = return_value;
                };
                // Reads back only the slots a script call may change (0 to 2 and 12 to 15); the
                // helper function slots are left alone.
                Action loadLocals = () => {
                    object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    session = locals[12];
                    arguments = locals[13];
                    // lKey is slot 14 and typed string, so whatever the frame holds there is
                    // turned into a string on the way back.
                    lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                    return_value = locals[15];
                };
                // Calls the edvar script function with only a name and no sender argument,
                // wrapping the call in save and load so slot changes made during the lookup reach
                // the C# locals.
                Func<string, object> callEdvar = (string varName) => {
                    saveLocals();
                    // The call uses the frame's default this object and runs the edvar helper
                    // bound above.
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                varName}, false, false, engine);
                    loadLocals();
                    return result;
                };
                // Looks up UPDATEANDSAVE and reads its Changing flag; the gate uses JScript
                // truthiness, so null, 0 or an empty string all count as false.
                changing.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.UPDATEANDSAVE"), engine);
                if ((Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true) == true)) {
                    // The variable is looked up again rather than reusing the first result,
                    // matching the script's two separate edvar calls; Value is read only once
                    // Changing is truthy.
                    updateAndSaveValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.UPDATEANDSAVE"), engine);
                    if ((Microsoft.JScript.Convert.ToBoolean(updateAndSaveValue.GetNonMissingValue(), true) == true)) {
                        // The row id is read first, before UPDATE and OPEN are set, because those
                        // two assignments come between reading it and writing it back.
                        rowIdValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID"), engine);
                        // Keeps the id as a string; for example a row id of 42 becomes "42", and
                        // that string is what gets written back to ROW.ID below.
                        lKey = Microsoft.JScript.Convert.ToString(rowIdValue.GetNonMissingValue(), true);
                        // Each assignment is its own lookup followed by SetValue; the order
                        // UPDATE, OPEN, ROW.ID, SEARCH follows the script line by line.
                        updateValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.UPDATE"), engine);
                        updateValue.SetValue(true);
                        openValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN"), engine);
                        openValue.SetValue(true);
                        // Writes the id captured earlier, so whatever ROW.ID holds after UPDATE
                        // and OPEN are set is replaced by the value read at the start.
                        rowIdTarget.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID"), engine);
                        rowIdTarget.SetValue(lKey);
                        // SEARCH is set last, after ROW.ID is back to the captured id.
                        searchValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SEARCH"), engine);
                        searchValue.SetValue(true);
                    }
                }
                // Final save so the frame holds the end state of all locals before it is popped.
                saveLocals();
            }
            finally {
                // Removes the frame pushed at the start; nested helpers must not run after this,
                // since they read its slots.
                engine.PopScriptObject();
            }
            // Returns return_value, still its default because no branch above sets it.
            return return_value;
        }
        
        /// <summary>
        /// Builds the code reference from a linked variable: it takes the value of pvarlink as text
        /// and appends psubvar, so a link holding ".A" with psubvar ".B" runs edvcode on ".A.B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object edvcodelinked(object this1, Microsoft.JScript.Vsa.VsaEngine PartialEngine, string pvarlink, string psubvar) {
            // The parent of the stack top is the caller's frame, whose slots 0 and 2 hold the
            // client and the data set up by ValueFromScript.
            Microsoft.JScript.ScriptObject cso = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)cso).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            Microsoft.JScript.ScriptObject parent = cso.GetParent();
            Microsoft.JScript.LateBinding ltd0 = new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's Value is converted to a script object so ToString can be
            // called on it late-bound, whatever its type.
            ltd0.obj = Microsoft.JScript.Convert.ToObject(((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value)), PartialEngine);
            // The client and data from the caller's frame are passed through unchanged, so the
            // inner code runs in the same context.
            object return_value = EDV.EDVServer.edvServer.edvcode(((object)((Microsoft.JScript.Convert.ToString(ltd0.Call(new object[] {
                                        }, false, false, PartialEngine), true) + psubvar))), edvClient, edvJSData);
            // Writes the client and data back into the caller's frame slots, keeping them
            // consistent after the call; every nested helper here ends the same way.
            Microsoft.JScript.ScriptObject cso1 = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local1 = ((Microsoft.JScript.StackFrame)cso1).localVars;
            local1[0] = edvClient;
            local1[2] = edvJSData;
            Microsoft.JScript.ScriptObject parent1 = cso1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns a variable by name, from the given sender when there is one, otherwise from the
        /// server using the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable edvar(object this1, Microsoft.JScript.Vsa.VsaEngine PartialEngine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject cso = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)cso).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            Microsoft.JScript.ScriptObject parent = cso.GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // The test uses JScript equality with null, so a sender that compares equal to null
            // falls through to the server lookup.
            if ((Equality.JScriptEquals(edvSender, null) != true)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject cso1 = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local1 = ((Microsoft.JScript.StackFrame)cso1).localVars;
            local1[0] = edvClient;
            local1[2] = edvJSData;
            Microsoft.JScript.ScriptObject parent1 = cso1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Makes two lookups: the first variable's value, as text, names the second variable; for
        /// example if LINK holds "X", the result is variable X.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object this1, Microsoft.JScript.Vsa.VsaEngine PartialEngine, string varLinkName) {
            Microsoft.JScript.ScriptObject cso = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)cso).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            Microsoft.JScript.ScriptObject parent = cso.GetParent();
            Microsoft.JScript.LateBinding ltd0 = new Microsoft.JScript.LateBinding("ToString");
            // Reads the first variable's Value and turns it into a script object so its ToString
            // can be called late-bound.
            ltd0.obj = Microsoft.JScript.Convert.ToObject(((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value)), PartialEngine);
            EDV.EDVInterfaces.IVariable return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ltd0.Call(new object[] {
                                    }, false, false, PartialEngine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject cso1 = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local1 = ((Microsoft.JScript.StackFrame)cso1).localVars;
            local1[0] = edvClient;
            local1[2] = edvJSData;
            Microsoft.JScript.ScriptObject parent1 = cso1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, found through the server with the caller's
        /// client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object edvarvalue(object this1, Microsoft.JScript.Vsa.VsaEngine PartialEngine, string varName) {
            Microsoft.JScript.ScriptObject cso = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)cso).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            Microsoft.JScript.ScriptObject parent = cso.GetParent();
            object return_value = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value));
            Microsoft.JScript.ScriptObject cso1 = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local1 = ((Microsoft.JScript.StackFrame)cso1).localVars;
            local1[0] = edvClient;
            local1[2] = edvJSData;
            Microsoft.JScript.ScriptObject parent1 = cso1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that an array value gives
        /// DBNull.Value instead.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object edvarvalueserialized(object this1, Microsoft.JScript.Vsa.VsaEngine PartialEngine, string varName) {
            Microsoft.JScript.ScriptObject cso = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)cso).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            Microsoft.JScript.ScriptObject parent = cso.GetParent();
            object value = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized));
            // GetType and IsArray are called late-bound, so the check works on any value the
            // server returns.
            Microsoft.JScript.LateBinding ltd0 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding ltd1 = new Microsoft.JScript.LateBinding("IsArray");
            ltd0.obj = Microsoft.JScript.Convert.ToObject(value, PartialEngine);
            ltd1.obj = Microsoft.JScript.Convert.ToObject(ltd0.Call(new object[] {
                            }, false, false, PartialEngine), PartialEngine);
            object return_value;
            // JScript truthiness of IsArray decides the branch; for example a serialized string
            // gives false and is returned as is.
            if ((Microsoft.JScript.Convert.ToBoolean(ltd1.GetNonMissingValue(), true) == true)) {
                return_value = DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject cso1 = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local1 = ((Microsoft.JScript.StackFrame)cso1).localVars;
            local1[0] = edvClient;
            local1[2] = edvJSData;
            Microsoft.JScript.ScriptObject parent1 = cso1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns the Name of a variable, from the sender's indexer when a sender is given, else
        /// from the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static string edvarname(object this1, Microsoft.JScript.Vsa.VsaEngine PartialEngine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject cso = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)cso).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            Microsoft.JScript.ScriptObject parent = cso.GetParent();
            string return_value;
            if ((Equality.JScriptEquals(edvSender, null) != true)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject cso1 = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local1 = ((Microsoft.JScript.StackFrame)cso1).localVars;
            local1[0] = edvClient;
            local1[2] = edvJSData;
            Microsoft.JScript.ScriptObject parent1 = cso1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Builds a variable from the model source; newName decides whether the result is cloned
        /// through the caller's client.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable edvnew(object this1, Microsoft.JScript.Vsa.VsaEngine PartialEngine, object source, string newName) {
            Microsoft.JScript.ScriptObject cso = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)cso).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            Microsoft.JScript.ScriptObject parent = cso.GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // A null newName returns the variable built from the model directly; any other name
            // goes through Clone on the client from slot 0.
            if ((newName == null)) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject cso1 = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local1 = ((Microsoft.JScript.StackFrame)cso1).localVars;
            local1[0] = edvClient;
            Microsoft.JScript.ScriptObject parent1 = cso1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Runs code through the server, choosing the EDVJSData that goes with it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object edvcode(object this1, Microsoft.JScript.Vsa.VsaEngine PartialEngine, object pvar, object args) {
            Microsoft.JScript.ScriptObject cso = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local = ((Microsoft.JScript.StackFrame)cso).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(local[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(local[2]));
            Microsoft.JScript.ScriptObject parent = cso.GetParent();
            // A non-null args wraps them in new EDVJSData for this call only; the frame's slot 2
            // keeps the caller's data either way.
            object return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject cso1 = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local1 = ((Microsoft.JScript.StackFrame)cso1).localVars;
            local1[0] = edvClient;
            local1[2] = edvJSData;
            Microsoft.JScript.ScriptObject parent1 = cso1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Loops on the debugger: each Pause call may return text to evaluate, whose result is
        /// passed to the next Pause as localValues, until Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))))]
        public static void edvDebugPause(object this1, Microsoft.JScript.Vsa.VsaEngine PartialEngine, int line, object localValues, object thisObject) {
            object msg = null;
            object return_value = null;
            Microsoft.JScript.ScriptObject cso = PartialEngine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the data slot of the caller's frame is needed; its edvDebugId identifies the
            // session, with 0 used when the data is null.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)cso).localVars[2]));
            Microsoft.JScript.ScriptObject parent = cso.GetParent();
            // When thisObject is null or DBNull under JScript equality, the function's own this
            // object is sent instead.
            while (((toEval = EDV.EDVServer.EDVDebug.Pause(((edvJSData == null) ? 0 : edvJSData.edvDebugId), line, localValues, (((Equality.JScriptEquals(thisObject, null) == true) 
                            || (Equality.JScriptEquals(thisObject, System.DBNull.Value) == true)) ? this1 : thisObject))) != null)) {
                try {
                    // Before eval the caller's data slot and this function's own slots are
                    // refreshed, so evaluated text can read or change them by name.
                    Microsoft.JScript.ScriptObject cso1 = PartialEngine.ScriptObjectStackTop().GetParent();
                    object[] local = ((Microsoft.JScript.StackFrame)cso1).localVars;
                    local[2] = edvJSData;
                    Microsoft.JScript.ScriptObject parent1 = cso1.GetParent();
                    // Slot order here (line, localValues, thisObject, toEval, msg, return value,
                    // data) must match the local field list given when the function was declared.
                    object[] local1 = ((Microsoft.JScript.StackFrame)(PartialEngine.ScriptObjectStackTop())).localVars;
                    local1[0] = line;
                    local1[1] = localValues;
                    local1[2] = thisObject;
                    local1[3] = toEval;
                    local1[4] = msg;
                    local1[5] = return_value;
                    local1[6] = edvJSData;
                    // Evaluates the debugger's text in this engine; any exception goes to the
                    // catch below and the loop continues.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, PartialEngine);
                    // Reads the slots back after eval, so assignments made by the evaluated text
                    // show up in the C# locals.
                    Microsoft.JScript.ScriptObject cso2 = PartialEngine.ScriptObjectStackTop().GetParent();
                    object[] local2 = ((Microsoft.JScript.StackFrame)cso2).localVars;
                    edvJSData = ((EDV.EDVServer.EDVJSData)(local2[2]));
                    Microsoft.JScript.ScriptObject parent2 = cso2.GetParent();
                    // line is coerced to Int32, since evaluated text may have put a value of
                    // another type in its slot.
                    object[] local3 = ((Microsoft.JScript.StackFrame)(PartialEngine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(local3[0], TypeCode.Int32, false)));
                    localValues = local3[1];
                    thisObject = local3[2];
                    toEval = Microsoft.JScript.Convert.ToString(local3[3], true);
                    msg = local3[4];
                    return_value = local3[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(local3[6]));
                    // The eval result replaces localValues after reloading, so the next Pause
                    // receives the result rather than the old locals.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // The exception becomes a JScript value and is sent to the next Pause as the
                    // text "Error : " plus the message.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, PartialEngine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, the data slot and this function's own slots are written back
            // one last time.
            Microsoft.JScript.ScriptObject cso3 = PartialEngine.ScriptObjectStackTop().GetParent();
            object[] local4 = ((Microsoft.JScript.StackFrame)cso3).localVars;
            local4[2] = edvJSData;
            Microsoft.JScript.ScriptObject parent3 = cso3.GetParent();
            object[] local5 = ((Microsoft.JScript.StackFrame)(PartialEngine.ScriptObjectStackTop())).localVars;
            local5[0] = line;
            local5[1] = localValues;
            local5[2] = thisObject;
            local5[3] = toEval;
            local5[4] = msg;
            local5[5] = return_value;
            local5[6] = edvJSData;
        }
    }
}
