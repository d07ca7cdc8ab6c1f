/*
 * Runs one stored script against the variable store: when the variable
 * .{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.DATE.ONSCRIPTING has a truthy Scripting
 * property, the variable .{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.DATE gets today's
 * date as its Value. The constructor attaches the instance to its variable. ValueFromScript does
 * the work inside a JScript stack frame of fifteen slots, which it pushes on entry and pops in a
 * finally block. The static methods are the bodies of script functions such as edvar and edvcode;
 * most of them take the client from slot 0 and the script data from slot 2 of the frame just below
 * the top of the engine's scope stack, and write those slots back before returning.
 * ValueFromScript copies its locals into the frame before each script call and reads them back
 * after it, so it and the helpers see the same state.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Diagnostics;
    using Microsoft.CSharp;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV;
    
    
    /// <summary>
    /// A serializable JSCVariable whose ValueFromScript override carries out the script body; each
    /// static method is tied to a script function name through a JScriptFunctionDeclaration call
    /// made in ValueFromScript.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text whose steps ValueFromScript carries out by hand: an edvar lookup of the
        /// ONSCRIPTING variable, a truthiness test of its Scripting property, then an edvar lookup
        /// of the DATE variable and an assignment of DateTime.Now.Date to its Value.
        /// ValueFromScript does not read this field, so a change to this text alone does not change
        /// what runs; the two must be edited together.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.DATE.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.DATE\").Value = DateTime.Now.Date;\r\n}\r\n";
        
        public const double _edvjsc_time = 1.8331867016686244E+21;
        
        public static int _edvjsc_line = 34469;
        
        void InitializeStatics() {
        }
        
        /// <summary>
        /// The assignment of v to me happens inside the comparison, so me is set even on the early
        /// return. When v equals DBNull.Value under JScript equality, the constructor stops there;
        /// otherwise it stores this instance as the variable's jscObject.
        /// </summary>
        public __VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeStatics();
            if (global::Microsoft.JScript.Equality.JScriptEquals((this.me = v), global::System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Carries out the script body once for the given client, sender and script data. The value
        /// returned is whatever slot 14 of the frame holds after the body; it starts as null.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame whose slot indexes are fixed: 0 edvClient, 1 edvSender, 2 edvJSData,
            // 3 to 11 the nine script functions, 12 session, 13 arguments, 14 return value. Every
            // localVars copy in this method uses these indexes, and the helpers read slots 0 and 2
            // by number, so reordering this array breaks all of them. The push comes before the
            // try, so the finally pops the frame pushed here.
            global::Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new global::Microsoft.JScript.JSLocalField[] {
                        new global::Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new global::Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new global::Microsoft.JScript.JSLocalField("edvcodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new global::Microsoft.JScript.JSLocalField("edvar", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new global::Microsoft.JScript.JSLocalField("edvarlinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new global::Microsoft.JScript.JSLocalField("edvarvalue", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new global::Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new global::Microsoft.JScript.JSLocalField("edvarname", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new global::Microsoft.JScript.JSLocalField("edvnew", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new global::Microsoft.JScript.JSLocalField("edvcode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new global::Microsoft.JScript.JSLocalField("edvDebugPause", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new global::Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new global::Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
            // C# copies of the frame slots. The frame is the copy that the helpers and evaluated
            // code see, so each local is written to its slot before a script call and refreshed
            // from it afterwards.
            global::Microsoft.JScript.ScriptFunction edvcodelinked;
            global::Microsoft.JScript.ScriptFunction edvar;
            global::Microsoft.JScript.ScriptFunction edvarlinked;
            global::Microsoft.JScript.ScriptFunction edvarvalue;
            global::Microsoft.JScript.ScriptFunction edvarvalueserialized;
            global::Microsoft.JScript.ScriptFunction edvarname;
            global::Microsoft.JScript.ScriptFunction edvnew;
            global::Microsoft.JScript.ScriptFunction edvcode;
            global::Microsoft.JScript.ScriptFunction edvDebugPause;
            object session;
            object arguments;
            object return_value = default(object);
            try {
                // Creates the edvcodelinked script function and binds it by name to the static
                // EdvCodeLinked. The string array gives its parameter names, the JSLocalField
                // array lays out its own slots, and the source text is kept with the function.
                // Each declaration below follows the same pattern, each bound to the static method
                // of the matching name.
                edvcodelinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new global::Microsoft.JScript.JSLocalField[] {
                            new global::Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new global::Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new global::Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // The edvar function: with a sender it indexes the sender by name, otherwise it
                // asks edvServer.edvar with the client and script data; EdVar holds the body.
                edvar = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING).TypeHandle, "edvar", "EdVar", new string[] {
                            "varName",
                            "edvSender"}, new global::Microsoft.JScript.JSLocalField[] {
                            new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new global::Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new global::Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new global::Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // The edvarlinked function: a two-step lookup through a variable whose value names
                // another variable; EdVarLinked holds the body.
                edvarlinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING).TypeHandle, "edvarlinked", "EdVarLinked", new string[] {
                            "varLinkName"}, new global::Microsoft.JScript.JSLocalField[] {
                            new global::Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new global::Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new global::Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // The edvarvalue function, returning only the Value of the named variable;
                // EdVarValue holds the body.
                edvarvalue = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING).TypeHandle, "edvarvalue", "EdVarValue", new string[] {
                            "varName"}, new global::Microsoft.JScript.JSLocalField[] {
                            new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new global::Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // The edvarvalueserialized function, whose extra local slot holds the serialized
                // value before the array test; EdVarValueSerialized holds the body.
                edvarvalueserialized = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdVarValueSerialized", new string[] {
                            "varName"}, new global::Microsoft.JScript.JSLocalField[] {
                            new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new global::Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new global::Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // The edvarname function, returning the Name rather than the variable itself;
                // EdVarName holds the body.
                edvarname = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING).TypeHandle, "edvarname", "EdVarName", new string[] {
                            "varName",
                            "edvSender"}, new global::Microsoft.JScript.JSLocalField[] {
                            new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new global::Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new global::Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new global::Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // The edvnew function declares no edvJSData slot, because its body needs only the
                // client for cloning.
                edvnew = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new global::Microsoft.JScript.JSLocalField[] {
                            new global::Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new global::Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new global::Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new global::Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // The edvcode function, running code for pvar with either the caller's script data
                // or new data built from args; EdvCode holds the body.
                edvcode = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new global::Microsoft.JScript.JSLocalField[] {
                            new global::Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new global::Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new global::Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvDebugPause is the only declaration here whose first flag is true, and
                // EdvDebugPause is the only helper whose attribute includes HasStackFrame. Its
                // seven-slot frame, with the caught error at slot 4 and edvJSData at slot 6, is
                // the frame EdvDebugPause fills before each eval, so evaluated text can read and
                // assign line, localValues and thisObject by name.
                edvDebugPause = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_DATE_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new global::Microsoft.JScript.JSLocalField[] {
                            new global::Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new global::Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new global::Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new global::Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new global::Microsoft.JScript.JSLocalField("msg:464", typeof(object).TypeHandle, 4),
                            new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // Late-bound property accessors resolved by name at run time; each one reads or
                // writes nothing useful until its obj field points at the object returned by
                // edvar.
                global::Microsoft.JScript.LateBinding Scripting = new global::Microsoft.JScript.LateBinding("Scripting");
                global::Microsoft.JScript.LateBinding Value = new global::Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject and arguments is the script data's Arguments;
                // each is null when its source equals DBNull.Value under JScript equality. They
                // fill slots 12 and 13 so that script code can reach them.
                session = (!global::Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value)) ? (object)edvClient.jsObject : null;
                arguments = (!global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value)) ? (object)edvJSData.Arguments : null;
                // Both names refer to the one Scripting binding, so the obj set through
                // scriptingTarget is what scriptingCheck reads afterwards.
                global::Microsoft.JScript.LateBinding scriptingCheck = Scripting;
                global::Microsoft.JScript.LateBinding scriptingTarget = Scripting;
                // Copy every local into the frame before calling edvar, because EdVar takes the
                // client and script data from slots 0 and 2 of this frame, not from its arguments.
                object[] localsBefore = ((global::Microsoft.JScript.StackFrame)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localsBefore[0] = edvClient;
                localsBefore[1] = edvSender;
                localsBefore[2] = edvJSData;
                localsBefore[3] = edvcodelinked;
                localsBefore[4] = edvar;
                localsBefore[5] = edvarlinked;
                localsBefore[6] = edvarvalue;
                localsBefore[7] = edvarvalueserialized;
                localsBefore[8] = edvarname;
                localsBefore[9] = edvnew;
                localsBefore[10] = edvcode;
                localsBefore[11] = edvDebugPause;
                localsBefore[12] = session;
                localsBefore[13] = arguments;
                localsBefore[14] = return_value;
                // Calls the edvar closure with only the variable name, so no sender is supplied;
                // the default this object of the top scope serves as this.
                object scriptingVariable = global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.DATE.ONSCRIPTING"}, false, false, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // Read the slots back, since code run by the call can reassign them through the
                // frame. The function slots 3 to 11 are not read back, so the closures created
                // above stay in use.
                object[] localsAfter = ((global::Microsoft.JScript.StackFrame)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localsAfter[0]));
                edvSender = ((EDV.EDVServer.Variable)(localsAfter[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfter[2]));
                session = localsAfter[12];
                arguments = localsAfter[13];
                return_value = localsAfter[14];
                // Point the Scripting binding at the returned variable so that the next line reads
                // that variable's Scripting property.
                scriptingTarget.obj = global::Microsoft.JScript.Convert.ToObject(scriptingVariable, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                // JScript truthiness decides: false, 0 or null skips the assignment, while true or
                // an object runs it.
                if (global::Microsoft.JScript.Convert.ToBoolean(scriptingCheck.GetNonMissingValue(), true)) {
                    // Same aliasing as for Scripting: valueTarget supplies the object, and
                    // valueSetter writes the property on it.
                    global::Microsoft.JScript.LateBinding valueSetter = Value;
                    global::Microsoft.JScript.LateBinding valueTarget = Value;
                    // Refresh the frame again before the second edvar call, so that call sees any
                    // values the first call changed.
                    object[] innerLocalsBefore = ((global::Microsoft.JScript.StackFrame)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    innerLocalsBefore[0] = edvClient;
                    innerLocalsBefore[1] = edvSender;
                    innerLocalsBefore[2] = edvJSData;
                    innerLocalsBefore[3] = edvcodelinked;
                    innerLocalsBefore[4] = edvar;
                    innerLocalsBefore[5] = edvarlinked;
                    innerLocalsBefore[6] = edvarvalue;
                    innerLocalsBefore[7] = edvarvalueserialized;
                    innerLocalsBefore[8] = edvarname;
                    innerLocalsBefore[9] = edvnew;
                    innerLocalsBefore[10] = edvcode;
                    innerLocalsBefore[11] = edvDebugPause;
                    innerLocalsBefore[12] = session;
                    innerLocalsBefore[13] = arguments;
                    innerLocalsBefore[14] = return_value;
                    // Looks up the DATE variable by name in the same way as the ONSCRIPTING
                    // lookup, again without a sender.
                    object dateVariable = global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.DATE"}, false, false, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                    object[] innerLocalsAfter = ((global::Microsoft.JScript.StackFrame)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(innerLocalsAfter[0]));
                    edvSender = ((EDV.EDVServer.Variable)(innerLocalsAfter[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(innerLocalsAfter[2]));
                    session = innerLocalsAfter[12];
                    arguments = innerLocalsAfter[13];
                    return_value = innerLocalsAfter[14];
                    valueTarget.obj = global::Microsoft.JScript.Convert.ToObject(dateVariable, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
                    // DateTime.Now.Date is local midnight of the current day: a run at 14:30
                    // stores that same day at 00:00:00, so every run on one day writes an equal
                    // value.
                    valueSetter.SetValue(global::System.DateTime.Now.Date);
                }
                // Leave the frame holding the final local values; the finally below then pops it
                // whether or not the body threw.
                object[] localsFinal = ((global::Microsoft.JScript.StackFrame)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localsFinal[0] = edvClient;
                localsFinal[1] = edvSender;
                localsFinal[2] = edvJSData;
                localsFinal[3] = edvcodelinked;
                localsFinal[4] = edvar;
                localsFinal[5] = edvarlinked;
                localsFinal[6] = edvarvalue;
                localsFinal[7] = edvarvalueserialized;
                localsFinal[8] = edvarname;
                localsFinal[9] = edvnew;
                localsFinal[10] = edvcode;
                localsFinal[11] = edvDebugPause;
                localsFinal[12] = session;
                localsFinal[13] = arguments;
                localsFinal[14] = return_value;
            }
            finally {
                ((global::Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Reached only when the body did not throw. return_value is the copy last read back
            // from slot 14, or null when no read-back happened.
            return return_value;
        }
        
        /// <summary>
        /// Body of edvcodelinked: resolves pvarlink, turns its Value into a string with a
        /// late-bound ToString, appends psubvar and runs edvServer.edvcode on the result with the
        /// caller's client and script data. For example, a linked value of "A.B" with psubvar ".C"
        /// runs code for "A.B.C". No separator is added, so psubvar must carry its own.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // Treat the parent of the top scope as ValueFromScript's frame. Slot 0 must hold a
            // Client and slot 2 an EDVJSData, or these casts throw.
            global::Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object val;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // ToString is called late-bound on the Value after conversion to a JScript object, and
            // its result then goes through JScript string conversion before psubvar is appended.
            global::Microsoft.JScript.LateBinding toStringCall = new global::Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            val = global::EDV.EDVServer.edvServer.edvcode((object)(global::Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
            // Write the client and script data back into the frame after the call, so the frame
            // ends holding the values this helper used.
            global::Microsoft.JScript.ScriptObject scopeAfter = engine.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((global::Microsoft.JScript.StackFrame)(scopeAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return val;
        }
        
        /// <summary>
        /// Body of edvar: when the sender is not equal to null under JScript equality, the sender's
        /// indexer supplies the variable for varName; otherwise edvServer.edvar resolves it for the
        /// caller's client and script data.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdVar(object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            global::Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable val;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // JScript equality rather than C# ==, so any sender that JScript counts as equal to
            // null also takes the server lookup.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                val = edvSender[varName];
            }
            else {
                val = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            global::Microsoft.JScript.ScriptObject scopeAfter = engine.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((global::Microsoft.JScript.StackFrame)(scopeAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return val;
        }
        
        /// <summary>
        /// Body of edvarlinked, a two-step lookup: the Value of varLinkName, turned into a string,
        /// is the name of the variable returned. For example, if varLinkName holds "X.Y", the
        /// result is the variable named "X.Y". A chain of links is followed only one step.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdVarLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            global::Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable val;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            global::Microsoft.JScript.LateBinding toStringCall = new global::Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            val = global::EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            global::Microsoft.JScript.ScriptObject scopeAfter = engine.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((global::Microsoft.JScript.StackFrame)(scopeAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return val;
        }
        
        /// <summary>
        /// Body of edvarvalue: the Value of the named variable, resolved with the client and script
        /// data taken from the frame.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdVarValue(object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            global::Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object val;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            val = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            global::Microsoft.JScript.ScriptObject scopeAfter = engine.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((global::Microsoft.JScript.StackFrame)(scopeAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return val;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized: reads ValueSerialized and returns DBNull.Value in place of
        /// any value whose runtime type is an array; any other value is returned as it is.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdVarValueSerialized(object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            global::Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object val;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // GetType and IsArray are both late-bound: GetType is called on the value, and IsArray
            // is read from the Type object it returns.
            global::Microsoft.JScript.LateBinding getTypeCall = new global::Microsoft.JScript.LateBinding("GetType");
            global::Microsoft.JScript.LateBinding isArray = new global::Microsoft.JScript.LateBinding("IsArray");
            val = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            global::Microsoft.JScript.LateBinding isArrayCheck = isArray;
            global::Microsoft.JScript.LateBinding isArrayTarget = isArray;
            getTypeCall.obj = global::Microsoft.JScript.Convert.ToObject(val, engine);
            isArrayTarget.obj = global::Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
            // Example: a serialized value of type byte[] gives DBNull.Value, while a string comes
            // back unchanged.
            result = (global::Microsoft.JScript.Convert.ToBoolean(isArrayCheck.GetNonMissingValue(), true) ? ((object)(global::System.DBNull.Value)) : val);
            global::Microsoft.JScript.ScriptObject scopeAfter = engine.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((global::Microsoft.JScript.StackFrame)(scopeAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarname: the same choice as in EdVar between the sender's indexer and
        /// edvServer.edvar, but returning the Name of the variable found.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdVarName(object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            global::Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)(parentScope)).localVars;
            string val;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                val = edvSender[varName].Name;
            }
            else {
                val = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            global::Microsoft.JScript.ScriptObject scopeAfter = engine.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((global::Microsoft.JScript.StackFrame)(scopeAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return val;
        }
        
        /// <summary>
        /// Body of edvnew: builds a variable from source with Variable.FromModel; given a newName,
        /// it instead returns the client's clone of that variable under the new name. Only the
        /// client is read from the frame and written back.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            global::Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable val;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((global::Microsoft.JScript.StackFrame)(parentScope)).localVars[0]));
            parentScope.GetParent();
            // A null newName returns the FromModel result directly, without involving the client.
            if (newName == null) {
                val = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                val = edvClient.Clone((EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            global::Microsoft.JScript.ScriptObject scopeAfter = engine.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)(scopeAfter)).localVars[0] = edvClient;
            scopeAfter.GetParent();
            return val;
        }
        
        /// <summary>
        /// Body of edvcode: runs edvServer.edvcode for pvar. When args is not null, a new EDVJSData
        /// built from args replaces the caller's script data for this call only; slot 2 is
        /// afterwards written back with the caller's own value.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            global::Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object val;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            val = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? ((EDV.EDVServer.EDVJSData)(new global::EDV.EDVServer.EDVJSData(args))) : edvJSData));
            global::Microsoft.JScript.ScriptObject scopeAfter = engine.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((global::Microsoft.JScript.StackFrame)(scopeAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return val;
        }
        
        /// <summary>
        /// Body of edvDebugPause: a loop that hands the debug id, line, localValues and a this
        /// object to EDVDebug.Pause, evaluates each string it returns in this function's own frame,
        /// and passes the result, or an "Error : " message, as localValues to the next Pause call.
        /// The loop ends when Pause returns null, and the final locals are then written back to
        /// both frames.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object exceptionValue = null;
            object returnValue = null;
            global::Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the script data is taken from the parent frame. Its edvDebugId goes to Pause,
            // with 0 used when it equals DBNull.Value under JScript equality.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(parentScope)).localVars[2]));
            parentScope.GetParent();
            // A thisObject equal to null or DBNull.Value is replaced by this function's own this.
            // Each non-null string returned by Pause is one evaluation request.
            while ((toEval = global::EDV.EDVServer.EDVDebug.Pause((!global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, ((global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                        || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before eval, store edvJSData in the parent frame and every local in this
                    // function's own frame, so the evaluated text can read them by name.
                    global::Microsoft.JScript.ScriptObject scopeBefore = engine.ScriptObjectStackTop().GetParent();
                    ((global::Microsoft.JScript.StackFrame)(scopeBefore)).localVars[2] = edvJSData;
                    scopeBefore.GetParent();
                    object[] localsBefore = ((global::Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    localsBefore[0] = ((object)(line));
                    localsBefore[1] = localValues;
                    localsBefore[2] = thisObject;
                    localsBefore[3] = toEval;
                    localsBefore[4] = exceptionValue;
                    localsBefore[5] = returnValue;
                    localsBefore[6] = edvJSData;
                    // The text is evaluated against the engine's current scope, so it can assign
                    // line, localValues, thisObject and the other locals; the lines below read
                    // them back.
                    object evalResult = global::Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), engine);
                    global::Microsoft.JScript.ScriptObject scopeAfter = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(scopeAfter)).localVars[2]));
                    scopeAfter.GetParent();
                    object[] localsAfter = ((global::Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    // line is coerced back to Int32, since evaluated text may have stored a value
                    // of another type in it.
                    line = System.Convert.ToInt32(global::Microsoft.JScript.Convert.Coerce2(localsAfter[0], global::System.TypeCode.Int32, false));
                    localValues = localsAfter[1];
                    thisObject = localsAfter[2];
                    toEval = global::Microsoft.JScript.Convert.ToString(localsAfter[3], true);
                    exceptionValue = localsAfter[4];
                    returnValue = localsAfter[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfter[6]));
                    // The eval result replaces any localValues that the text assigned and becomes
                    // what the next Pause call receives; for example, text "1+1" sends 2 back on
                    // the next pass.
                    localValues = evalResult;
                }
                catch (global::System.Exception exception) {
                    // An exception from eval does not end the loop: its JScript value is kept in
                    // the local at slot 4, and a string starting with "Error : " becomes
                    // localValues for the next Pause call.
                    exceptionValue = global::Microsoft.JScript.Try.JScriptExceptionValue(((object)(exception)), engine);
                    localValues = ("Error : " + global::Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }
            // After the loop, write edvJSData to the parent frame and the locals to this
            // function's own frame, as after each eval.
            global::Microsoft.JScript.ScriptObject scopeFinal = engine.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)(scopeFinal)).localVars[2] = edvJSData;
            scopeFinal.GetParent();
            object[] localsFinal = ((global::Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            localsFinal[0] = ((object)(line));
            localsFinal[1] = localValues;
            localsFinal[2] = thisObject;
            localsFinal[3] = toEval;
            localsFinal[4] = exceptionValue;
            localsFinal[5] = returnValue;
            localsFinal[6] = edvJSData;
        }
    }
}
