/*
 * Runs one small script for a server variable: when the Value of
 * .{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.OPEN converts to true, the Value of
 * .{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.FROM is set to 0. The constructor ties an instance to the
 * variable it is given. ValueFromScript does the work inside a JScript stack frame whose fifteen
 * slots hold the client, sender, data, helper functions, session, arguments and return value. The
 * static helpers take the parent of the engine's top scope as that frame, read the client from
 * slot 0, the data from slot 2 or both, and write them back before returning. Because of this
 * sharing, ValueFromScript copies its locals into the frame before each late-bound call and reads
 * them back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript; 
    using Microsoft.JScript.Vsa; 

    

    
    /// <summary>
    /// Script object for one server variable: it carries the script text and runs it through
    /// ValueFromScript, with static helpers behind the script's function values. Marked
    /// Serializable so instances can pass through .NET serialization.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING : JSCVariable {
        
        /// <summary>
        /// JScript text of the script; ValueFromScript below performs this same test and assignment
        /// directly, reading and writing the Value property through late binding.
        /// </summary>
        public static Object _edvjsc_source = @"if(edvar("".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.OPEN"").Value)
{
	edvar("".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.FROM"").Value = 0;
}
";
        public const double _edvjsc_time = 1.833186701665398E+21;
        
        public static int _edvjsc_line = 5647;
        private void _constructor() {
        }
        /// <summary>
        /// Links the instance to variable v: v is stored in me, and jscObject on that variable is
        /// pointed back at this instance unless v compares equal to DBNull.Value.
        /// </summary>
        public __VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this._constructor();
            // The comparison uses JScript loose equality. In this code a CLR null stands for the
            // script's undefined and DBNull.Value for its null (compare the script text of
            // edvarvalueserialized with its method body), and loose equality treats the two as
            // equal.
            if (Microsoft.JScript.Equality.JScriptEquals((System.Object)(me = v), System.DBNull.Value)) {
                return;
            }
            me.jscObject = this;
        }
        
        /// <summary>
        /// HasStackFrame: the method runs inside the JScript frame pushed below, which is popped
        /// again in the finally block.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this instance through INeedEngine and is used for every
            // late-bound call, conversion and scope lookup that follows.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Slot order is a contract. The static helpers read edvClient at index 0 and edvJSData
            // at index 2 of this frame, and every copy into and out of locals below uses the same
            // indices. Inserting or reordering a field here shifts all of those reads.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
                        new JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            // The script body never assigns a return value, so this stays null unless slot 14 of
            // the frame changes; that slot is read back after each call.
            System.Object returnValue = null;
            // Any exception from a lookup, conversion or assignment still reaches the finally
            // block, so the pushed frame is always popped.
            try {
                Microsoft.JScript.ScriptFunction edvcodelinked;
                // Each helper becomes a ScriptFunction built from this class's type handle, the
                // helper's name, its parameter names, a local-field layout and its source text. It
                // refers to the static method of the same name further down. Each layout lists the
                // parameters, then the return value, then edvClient and edvJSData as extra fields.
                // These values are rebuilt on every call of ValueFromScript.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvar;
                // edvar is the only helper the script body calls; the other function values are
                // just stored in frame slots 3 to 11.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked;
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue;
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized;
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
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
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname;
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew;
                // The edvnew layout lists edvClient but no edvJSData. This matches its static
                // method, which reads and writes back only slot 0.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode;
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                Microsoft.JScript.ScriptFunction edvDebugPause;
                // The edvDebugPause layout adds the locals toEval and msg. Its static method has a
                // frame of its own whose slots 0 to 6 follow this order, and it writes to them by
                // index.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS_FROM_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:73", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
                // Two late-bound accessors for the property Value: the first reads Value from the
                // OPEN variable, the second writes it on the ROWS.FROM variable. Each gets its
                // target through obj just before use.
                Microsoft.JScript.LateBinding __rtPass_0 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding __rtPass_1 = new Microsoft.JScript.LateBinding("Value");
                System.Object __tempObject_0;
                System.Object __tempObject_1;
                // session slot: the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value under JScript equality.
                __tempObject_0 = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) == false) ? edvClient.jsObject : null;
                // arguments slot: the Arguments of edvJSData, or null when the data compares equal
                // to DBNull.Value.
                __tempObject_1 = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.Arguments : null;

                // Copies every local into the frame before calling edvar, so the helper reads the
                // current client and data from slots 0 and 2.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[12] = __tempObject_0;
                locals[13] = __tempObject_1;
                locals[14] = returnValue;
                // Calls edvar with only the name. The missing edvSender arrives as null, so the
                // static edvar resolves the name through edvServer.edvar with the frame's client
                // and data instead of indexing a sender.
                System.Object openVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {
                                ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.OPEN"}, false, false, engine);
                // Reads the frame back, because the helper writes slots 0 and 2 again before
                // returning. Only the slots this method keeps in plain locals are reread; the
                // function-valued slots 3 to 11 are not.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                __tempObject_0 = locals[12];
                __tempObject_1 = locals[13];
                returnValue = locals[14];
                // Binds the Value accessor to the variable object edvar returned for OPEN.
                __rtPass_0.obj = Microsoft.JScript.Convert.ToObject(openVariable, engine);
                // JScript truthiness decides. For example, a Value of true or 1 runs the branch,
                // while false, 0 or null skip it and leave ROWS.FROM unchanged.
                if (Microsoft.JScript.Convert.ToBoolean(__rtPass_0.GetNonMissingValue(), true)) {
                    // Same copy-out as before the first lookup, so the second lookup sees the
                    // client and data as they stood after the first.
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                    locals[12] = __tempObject_0;
                    locals[13] = __tempObject_1;
                    locals[14] = returnValue;
                    // Looks up the ROWS.FROM variable the same way, by name only.
                    System.Object rowsFromVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {
                                    ".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.FROM"}, false, false, engine);
                    // Reread after the second lookup, for the same reason as after the first.
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    __tempObject_0 = locals[12];
                    __tempObject_1 = locals[13];
                    returnValue = locals[14];
                    __rtPass_1.obj = Microsoft.JScript.Convert.ToObject(rowsFromVariable, engine);
                    // Writes the boxed integer 0 into the Value property of ROWS.FROM through late
                    // binding.
                    __rtPass_1.SetValue(0);
                }
                // Stores the locals back into the frame once the body ends, whichever branch ran.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[12] = __tempObject_0;
                locals[13] = __tempObject_1;
                locals[14] = returnValue;
            } finally {
                // Pops the frame pushed at the top even when the body throws; the exception itself
                // still propagates to the caller.
                engine.PopScriptObject();
            }
            // Returns whatever was last read from slot 14, which starts as null.
            return returnValue;
        }
        
        /// <summary>
        /// Resolves a name held in another variable and runs it as code. It reads the Value of
        /// pvarlink, turns it into a string with a late-bound ToString call, appends psubvar, and
        /// passes the result to edvServer.edvcode with the frame's client and data. For example, a
        /// Value of "A.B" with psubvar ".C" sends "A.B.C" to edvcode.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static System.Object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Takes the parent of the engine's top scope as the ValueFromScript frame and reads
            // the client from slot 0 and the data from slot 2, the order set in
            // PushStackFrameForMethod.
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack1 = ((Microsoft.JScript.StackFrame)(scope1)).localVars;
            System.Object returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeStack1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack1[2]));
            scope1.GetParent();
            Microsoft.JScript.LateBinding __rtPass_0 = new Microsoft.JScript.LateBinding("ToString");
            __rtPass_0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvcode((((Microsoft.JScript.Convert.ToString(__rtPass_0.Call(new Object[0], false, false, v), true) 
                            + psubvar))), edvClient, edvJSData);
            // Writes the client and data back to the same parent slots before returning;
            // ValueFromScript rereads them after each call.
            Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack2 = ((Microsoft.JScript.StackFrame)(scope2)).localVars;
            scopeStack2[0] = edvClient;
            scopeStack2[2] = edvJSData;
            scope2.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the IVariable for varName. When edvSender is non-null under JScript equality,
        /// the name is resolved by indexing edvSender. Otherwise it goes through edvServer.edvar
        /// with the frame's client and data. Both calls in ValueFromScript pass only the name, so
        /// they take the second path.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack1 = ((Microsoft.JScript.StackFrame)(scope1)).localVars;
            EDV.EDVInterfaces.IVariable returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeStack1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack1[2]));
            scope1.GetParent();
            // The script tests edvSender != undefined; with undefined carried as CLR null, this
            // loose comparison is also false for a DBNull.Value sender.
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes the client and data back to the parent frame, as every helper here does.
            Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack2 = ((Microsoft.JScript.StackFrame)(scope2)).localVars;
            scopeStack2[0] = edvClient;
            scopeStack2[2] = edvJSData;
            scope2.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Double lookup: the Value of varLinkName, turned into a string by a late-bound ToString
        /// call, is used as the name of the variable to return. For example, if varLinkName holds
        /// "X.Y", the variable named "X.Y" is looked up with the frame's client and data and
        /// returned.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack1 = ((Microsoft.JScript.StackFrame)(scope1)).localVars;
            EDV.EDVInterfaces.IVariable returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeStack1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack1[2]));
            scope1.GetParent();
            Microsoft.JScript.LateBinding __rtPass_0 = new Microsoft.JScript.LateBinding("ToString");
            __rtPass_0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(__rtPass_0.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack2 = ((Microsoft.JScript.StackFrame)(scope2)).localVars;
            scopeStack2[0] = edvClient;
            scopeStack2[2] = edvJSData;
            scope2.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the Value of the named variable, always looked up through edvServer.edvar with
        /// the frame's client and data; unlike edvar there is no sender path.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static System.Object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack1 = ((Microsoft.JScript.StackFrame)(scope1)).localVars;
            System.Object returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeStack1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack1[2]));
            scope1.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack2 = ((Microsoft.JScript.StackFrame)(scope2)).localVars;
            scopeStack2[0] = edvClient;
            scopeStack2[2] = edvJSData;
            scope2.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns ValueSerialized of the named variable, except that array values are replaced by
        /// DBNull.Value, which is what the script's return null becomes. GetType and IsArray are
        /// both late-bound, so the test checks the runtime type of the value itself.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static System.Object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack1 = ((Microsoft.JScript.StackFrame)(scope1)).localVars;
            System.Object returnValue = null;
            System.Object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeStack1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack1[2]));
            scope1.GetParent();
            Microsoft.JScript.LateBinding __rtPass_0 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding __rtPass_1 = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            __rtPass_0.obj = Microsoft.JScript.Convert.ToObject(value, v);
            __rtPass_1.obj = Microsoft.JScript.Convert.ToObject(__rtPass_0.Call(new Object[0], false, false, v), v);
            // For example, a byte[] or object[] value yields DBNull.Value, while a string or
            // number is returned as it is.
            if (Microsoft.JScript.Convert.ToBoolean(__rtPass_1.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack2 = ((Microsoft.JScript.StackFrame)(scope2)).localVars;
            scopeStack2[0] = edvClient;
            scopeStack2[2] = edvJSData;
            scope2.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Makes the same choice as edvar but returns the Name of the chosen variable. The name is
        /// indexed from edvSender when it is non-null, and otherwise resolved through
        /// edvServer.edvar.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack1 = ((Microsoft.JScript.StackFrame)(scope1)).localVars;
            string returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeStack1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack1[2]));
            scope1.GetParent();
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack2 = ((Microsoft.JScript.StackFrame)(scope2)).localVars;
            scopeStack2[0] = edvClient;
            scopeStack2[2] = edvJSData;
            scope2.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is non-null, the
        /// result is cloned through the client under that name and the clone is returned. Only the
        /// client is taken from the frame, from slot 0, and only that slot is written back.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack1 = ((Microsoft.JScript.StackFrame)(scope1)).localVars;
            EDV.EDVInterfaces.IVariable returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeStack1[0]));
            scope1.GetParent();
            // A null newName, the script's undefined, returns the FromModel result directly
            // without involving the client.
            if ((Microsoft.JScript.Equality.JScriptEquals(newName, null) == false)) {
                returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            else {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack2 = ((Microsoft.JScript.StackFrame)(scope2)).localVars;
            scopeStack2[0] = edvClient;
            scope2.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar with the frame's client. A non-null args is wrapped in a
        /// new EDVJSData. When args is null the frame's existing data is passed on, so the code
        /// that runs sees the caller's arguments and debug id.
        /// </summary>
        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static System.Object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack1 = ((Microsoft.JScript.StackFrame)(scope1)).localVars;
            System.Object returnValue = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeStack1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack1[2]));
            scope1.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((((args != null)) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)));
            Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack2 = ((Microsoft.JScript.StackFrame)(scope2)).localVars;
            scopeStack2[0] = edvClient;
            scopeStack2[2] = edvJSData;
            scope2.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Debug pause loop. EDVDebug.Pause receives the debug id, the line, the current
        /// localValues and a this object, and returns either a string to evaluate or null to
        /// resume. Each returned string is evaluated in the engine, and its result becomes
        /// localValues for the next Pause call. A thrown exception becomes the text "Error : "
        /// followed by the message. The loop ends only when Pause returns null.
        /// </summary>
        [JSFunction((((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasStackFrame) | JSFunctionAttributeEnum.HasEngine))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            System.Object msg = null;
            System.Object returnValue = null;
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack1 = ((Microsoft.JScript.StackFrame)(scope1)).localVars;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack1[2]));
            scope1.GetParent();
            string toEval;
            // The debug id is edvJSData.edvDebugId, or 0 when the data compares equal to
            // DBNull.Value. The this object falls back to @this when thisObject is null or
            // DBNull.Value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.edvDebugId : 0L), line, localValues, ((((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) == true) 
                            || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) == true))) ? @this : thisObject))) != null) {
                try {
                    // Before evaluating, fills slot 2 of the parent frame and this helper's own
                    // frame slots 0 to 6 (line, localValues, thisObject, toEval, msg, return
                    // value, data), so evaluated text can read these names.
                    Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
                    object[] scopeStack2 = ((Microsoft.JScript.StackFrame)(scope2)).localVars;
                    scopeStack2[2] = edvJSData;
                    scope2.GetParent();
                    object[] scopeStack3 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    scopeStack3[0] = line;
                    scopeStack3[1] = localValues;
                    scopeStack3[2] = thisObject;
                    scopeStack3[3] = toEval;
                    scopeStack3[4] = msg;
                    scopeStack3[5] = returnValue;
                    scopeStack3[6] = edvJSData;
                    // Evaluates toEval in the engine's current scope, which is this helper's own
                    // frame.
                    System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Rereads the data and every own-frame slot after evaluation, because
                    // evaluated text may have assigned to line, localValues or the others; line is
                    // coerced back to Int32.
                    Microsoft.JScript.ScriptObject scope3 = v.ScriptObjectStackTop().GetParent();
                    object[] scopeStack4 = ((Microsoft.JScript.StackFrame)(scope3)).localVars;
                    edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack4[2]));
                    scope3.GetParent();
                    object[] scopeStack5 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(scopeStack5[0], System.TypeCode.Int32, false)));
                    localValues = scopeStack5[1];
                    thisObject = scopeStack5[2];
                    toEval = Microsoft.JScript.Convert.ToString(scopeStack5[3], true);
                    msg = scopeStack5[4];
                    returnValue = scopeStack5[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(scopeStack5[6]));
                    // The evaluation result then replaces whatever localValues the text assigned,
                    // so the result is what the next Pause call receives.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // On failure, msg holds the JScript value of the exception and localValues
                    // becomes "Error : " plus its string form for the next Pause call; the loop
                    // keeps going.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " 
                                + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, writes the data to the parent frame and the locals to this
            // helper's own frame, matching the copy made before each evaluation.
            Microsoft.JScript.ScriptObject scope4 = v.ScriptObjectStackTop().GetParent();
            object[] scopeStack7 = ((Microsoft.JScript.StackFrame)(scope4)).localVars;
            scopeStack7[2] = edvJSData;
            scope4.GetParent();
            object[] scopeStack8 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            scopeStack8[0] = line;
            scopeStack8[1] = localValues;
            scopeStack8[2] = thisObject;
            scopeStack8[3] = toEval;
            scopeStack8[4] = msg;
            scopeStack8[5] = returnValue;
            scopeStack8[6] = edvJSData;
        }
    }
}
