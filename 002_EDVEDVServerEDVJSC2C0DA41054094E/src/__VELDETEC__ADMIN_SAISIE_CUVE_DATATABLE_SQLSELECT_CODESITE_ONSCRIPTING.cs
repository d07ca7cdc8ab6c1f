/*
 * Runs one server-side script rule: when the SYSTEM.POSTE.CODESITE variable reports Changing as
 * true, its Value is copied into the ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE variable. The
 * constructor links an instance to its Variable through jscObject. ValueFromScript does the work
 * inside a JScript stack frame that it pushes and pops itself, and stores the client, sender,
 * script data and a set of helper script functions in fixed frame slots. Each helper is backed by
 * one of the static Edv* methods. Those methods find that frame one level above the engine's stack
 * top, read the client from slot 0 and the script data from slot 2, and most of them write both
 * back, so ValueFromScript reloads its locals after every helper call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    // Type
    
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        // Fields
        
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.POSTE.CODESITE\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE\").Value = edvar(\".{VELDETEC}.SYSTEM.POSTE.CODESITE\").Value;\r\n}\r\n";
        
        public const double _edvjsc_time = 1.83318670166862E+21;
        
        /// <summary>
        /// Static, so one value is shared by every instance; the static constructor assigns it
        /// once, before the type is first used.
        /// </summary>
        public static int _edvjsc_line;
        
        // Constructors
        
        static __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING() {
            _edvjsc_line = 25599;
        }
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// InitializeFields has an empty body, so the constructor's only effects are assigning v to
        /// the inherited field and, when v passes the DBNull test, storing this instance in
        /// v.jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment happens inside the comparison, so the inherited field holds v even
            // when the early return is taken; only the back-link below is skipped when v equals
            // DBNull.Value under JScript equality.
            if ((Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value) == true)) {
                return ;
            }
            // Back-reference from the variable to this script object; it is set only when v did
            // not compare equal to DBNull.Value above.
            this.me.jscObject = this;
        }
        
        // Methods
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame with fifteen named slots whose indexes the rest of the class
            // hard-codes: 0 client, 1 sender, 2 script data, 3 to 11 the helper functions, 12
            // session, 13 arguments, 14 return value. The static helpers cast slots 0 and 2 of
            // this frame to Client and EDVJSData, so reordering these entries would make those
            // casts fail. The finally block below pops the frame.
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
            // The script body assigns no return value itself; this local is refreshed from slot 14
            // after each helper call and is what the method finally returns.
            System.Object returnValue = null;
            // Everything up to the finally runs under the pushed frame; the finally pops it even
            // when a helper or a late-bound member access throws, so the engine's script-object
            // stack stays balanced.
            try {
                // Script function backed by EdvCodeLinked: it takes the string form of the value
                // of the variable named by pvarlink, appends psubvar and runs edvcode on the
                // joined text. The embedded script text mirrors the static method's body.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function backed by EdvVar. Both calls below pass only a name, so
                // edvSender reaches EdvVar as null and the lookup goes through edvServer.edvar
                // with this frame's client and script data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function backed by EdvVarLinked, a two-step lookup: the first variable's
                // Value, as a string, is the name of the variable returned. For example, if
                // variable L holds the text X, edvarlinked of L returns variable X.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function backed by EdvVarValue; it returns the Value of the named
                // variable instead of the variable object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function backed by EdvVarValueSerialized; an array-typed ValueSerialized
                // is replaced by an empty result, while any other value is passed through
                // unchanged.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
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
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function backed by EdvVarName; it makes the same sender-or-server choice
                // as edvar but returns only the Name of the variable found.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function backed by EdvNew; its locals list the client but no script-data
                // slot, because that helper only needs the client for Clone.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
                        "source",
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function backed by EdvCode; passing args wraps them in a new EDVJSData,
                // while leaving them out reuses the current script data.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function backed by EdvDebugPause, the only helper whose static method
                // carries HasStackFrame; the slots listed here, from line through edvJSData, form
                // that method's own frame, which it fills before and reads after each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:347", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Late bindings resolve Changing and Value by name at run time. The single
                // Changing binding serves as both changingGet and changingSet, so its obj must be
                // set before its value is read.
                Microsoft.JScript.LateBinding edvSender_Changing = new Microsoft.JScript.LateBinding("Changing");
                // Two separate Value bindings let the written target and the read source each keep
                // their own obj at once; t0 and t1 alias this one, t2 and t3 the one below.
                Microsoft.JScript.LateBinding edvar_Value_SetValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding edvar_Value_GetValue = new Microsoft.JScript.LateBinding("Value");
                // When edvClient equals DBNull.Value under JScript equality, slot 12, named
                // session, receives null instead of edvClient.jsObject.
                System.Object edvClient_jsObject = ((System.Object)((Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) == true) ? null : edvClient.jsObject));
                // Same rule for slot 13, named arguments: null when edvJSData equals DBNull.Value,
                // otherwise edvJSData.Arguments.
                System.Object edvJSData_Arguments = ((System.Object)((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == true) ? null : edvJSData.Arguments));
                Microsoft.JScript.LateBinding changingGet = edvSender_Changing;
                Microsoft.JScript.LateBinding changingSet = edvSender_Changing;
                // Copies every local into the frame before a helper call, so the helper reads the
                // current client and script data from slots 0 and 2.
                System.Object[] locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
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
                locals[12] = edvClient_jsObject;
                locals[13] = edvJSData_Arguments;
                locals[14] = returnValue;
                // Calls the edvar script function with one argument through the engine's default
                // this object; with no sender, the source variable is fetched by name through
                // edvServer.edvar.
                System.Object codeSiteVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
                            ".{VELDETEC}.SYSTEM.POSTE.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads slots 0, 1, 2 and 12 to 14 because helpers write the client and script
                // data back before returning; the helper function slots 3 to 11 are not reread.
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                edvClient_jsObject = locals[12];
                edvJSData_Arguments = locals[13];
                returnValue = locals[14];
                // Binds Changing to the fetched source variable; Convert.ToObject turns it into an
                // object the late binding can read members from.
                changingSet.obj = Microsoft.JScript.Convert.ToObject(codeSiteVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The copy runs only when Changing converts to true; when it is false the target
                // is left untouched and control goes straight to the final frame update.
                if (Microsoft.JScript.Convert.ToBoolean(changingGet.GetNonMissingValue(), true)) {
                    // t0 and t1 are one binding object: t1 receives the target variable as obj
                    // below, and t0 performs the write at the end of this block.
                    Microsoft.JScript.LateBinding t0 = edvar_Value_SetValue;
                    Microsoft.JScript.LateBinding t1 = edvar_Value_SetValue;
                    // Same sync as before the first lookup, so the second helper call sees the
                    // current client and script data.
                    locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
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
                    locals[12] = edvClient_jsObject;
                    locals[13] = edvJSData_Arguments;
                    locals[14] = returnValue;
                    // Fetches the target variable, ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE,
                    // the same way, with no sender.
                    System.Object targetVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    edvClient_jsObject = locals[12];
                    edvJSData_Arguments = locals[13];
                    returnValue = locals[14];
                    // The target is bound before the source is fetched; the source lookup below
                    // does not touch this binding, so its obj stays on the target.
                    t1.obj = Microsoft.JScript.Convert.ToObject(targetVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // t2 and t3 are likewise one binding: t3 receives the source variable as obj
                    // and t2 reads its Value.
                    Microsoft.JScript.LateBinding t2 = edvar_Value_GetValue;
                    Microsoft.JScript.LateBinding t3 = edvar_Value_GetValue;
                    // Sync again before the third helper call.
                    locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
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
                    locals[12] = edvClient_jsObject;
                    locals[13] = edvJSData_Arguments;
                    locals[14] = returnValue;
                    // The source variable is fetched again by name instead of reusing codeSiteVar,
                    // so its Value is read from whatever edvServer.edvar returns at this point.
                    System.Object sourceVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
                                ".{VELDETEC}.SYSTEM.POSTE.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    edvClient_jsObject = locals[12];
                    edvJSData_Arguments = locals[13];
                    returnValue = locals[14];
                    // Binds the Value read to the freshly fetched source variable.
                    t3.obj = Microsoft.JScript.Convert.ToObject(sourceVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // The source Value is read first and then written to the target's Value. For
                    // example, if the source holds a site code S, the target's Value becomes S.
                    t0.SetValue(t2.GetNonMissingValue());
                }
                // Final sync writes every local back into the frame before the finally pops it.
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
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
                locals[12] = edvClient_jsObject;
                locals[13] = edvJSData_Arguments;
                locals[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returned after the frame is popped; it is the value read from slot 14 after the last
            // helper call.
            return returnValue;
        }
        
        // Nested script functions
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The calling frame is taken as the parent of the stack top; it must have the
            // ValueFromScript layout, with the client in slot 0 and the script data in slot 2, or
            // the casts below fail.
            Microsoft.JScript.ScriptObject activation = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            activation.GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            // A late-bound ToString turns the link variable's Value into text. Example: if the
            // variable named by pvarlink holds A.B and psubvar is .C, edvcode runs on A.B.C with
            // the caller's client and script data.
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(ToString.Call(new System.Object[0x0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the client and script data back into the calling frame, so ValueFromScript
            // picks up the same values when it reloads slots 0 and 2.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns a variable by name: through edvSender's indexer when a sender is given,
        /// otherwise through edvServer.edvar with the client and script data taken from the
        /// caller's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject activation = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            activation.GetParent();
            // Only a non-null sender uses the indexer; a null sender, as in the one-argument calls
            // made by ValueFromScript, falls back to the server lookup.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Two lookups through edvServer.edvar: the first variable's Value, passed through a
        /// late-bound ToString and then Convert.ToString, is used as the name for the second
        /// lookup, whose variable is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject activation = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            activation.GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new System.Object[0x0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Single lookup through edvServer.edvar with the caller's client and script data; only the
        /// variable's Value is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject activation = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            activation.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Reads ValueSerialized, then asks it for its runtime type by late binding and reads
        /// IsArray on that type; for example, a byte array yields DBNull.Value, while a string is
        /// returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject activation = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            System.Object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            activation.GetParent();
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new System.Object[0x0], false, false, v), v);
            result = (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true) ? System.DBNull.Value : value);
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Same sender-or-server choice as EdvVar, but only the Name of the variable found is
        /// returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject activation = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            System.String result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            activation.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Reads and restores only the client slot. Example: with no newName, source becomes a
        /// variable through Variable.FromModel; with newName N, that variable is cloned through the
        /// client under the name N and the clone is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, string newName) {
            Microsoft.JScript.ScriptObject activation = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(activation)).localVars[0]));
            activation.GetParent();
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            parentFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// A null args keeps the caller's script data; any other args are wrapped in a new
        /// EDVJSData, so the code run by edvcode sees those arguments instead of the current ones.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
            Microsoft.JScript.ScriptObject activation = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(activation)).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            activation.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Loops as long as EDVDebug.Pause returns text: each text is evaluated and its result, or
        /// an error string, becomes localValues for the next Pause call. Only the script data is
        /// read from and written back to the caller's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject) {
            Microsoft.JScript.ScriptObject activation = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(activation)).localVars[2]));
            activation.GetParent();
            string toEval;
            System.Object msg = null;
            System.Object returnValue = null;
            // Debug id 0 is sent when edvJSData equals DBNull.Value; a null or DBNull thisObject
            // is replaced by the function's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                // Before each evaluation the locals go into this function's frame and the script
                // data into the caller's, so evaluated text can read or change them; they are
                // reloaded right after.
                try {
                    activation = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(activation)).localVars[2] = edvJSData;
                    activation.GetParent();
                    System.Object[] frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    // The text is evaluated in the engine's current scope, the frame just filled,
                    // which is why the locals are synced around this call.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((System.Object)(toEval)), v);
                    activation = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(activation)).localVars[2]));
                    activation.GetParent();
                    frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // Locals are read back from the frame because evaluated text may have assigned
                    // to them; line is coerced back to an int.
                    line = ((System.Int32)(Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false)));
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    returnValue = frameLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[6]));
                    // The evaluation result replaces the localValues just reloaded, so it is
                    // exactly what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    // A failing evaluation does not end the loop: its message becomes the next
                    // localValues, prefixed with Error and a colon, and Pause is called again.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After Pause returns null, the script data is written to the caller's frame and the
            // locals to this function's frame one last time.
            activation = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(activation)).localVars[2] = edvJSData;
            activation.GetParent();
            System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
