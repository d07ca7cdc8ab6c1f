/*
 * Runs one server-side variable script: when the variable
 * ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING" reports
 * a truthy Scripting member, the sibling DATE_DEBUT variable's Value is set to today's date at
 * midnight. The constructor attaches an instance to its server Variable, and ValueFromScript runs
 * the script on the Microsoft JScript engine. It pushes a stack frame with fifteen numbered slots,
 * builds helper closures (edvar, edvcode and the rest) over the static methods below, and calls
 * them through late binding. Those static helpers read the client from slot 0 and/or the script
 * data from slot 2 of the enclosing frame and write them back before returning. For that reason
 * ValueFromScript copies its locals into the frame before each call, reads them back after it, and
 * pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
    using EDV;
    using EDV.EDVInterfaces;
    using System;
    using System.Diagnostics;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// Serializable script holder: the static fields carry the script text, and each instance links
    /// itself to one server Variable through jscObject in the constructor.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text this class carries out, assigned once by the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701668622e+21;
        
        public static int _edvjsc_line;
        
        static __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING() {
            // The script: if ONSCRIPTING's Scripting is truthy, set DATE_DEBUT's Value to
            // DateTime.Now.Date; ValueFromScript performs exactly these steps, and the text uses
            // CRLF line endings.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = DateTime.Now.Date;\r\n}\r\n";
            _edvjsc_line = 56614;
        }
        
        private void InitializeFields() {
        }
        
        public __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            InitializeFields();
            // The assignment inside the test runs first, so the inherited field receives v even
            // when the constructor returns early; JScript loose equality against DBNull (the
            // runtime's script null) also matches a CLR null (undefined), and in both cases
            // jscObject is left untouched.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) {
                return;
            }
            me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the script for a client and sender. The result is whatever sits in frame slot 14
        /// ("return value") after the last read-back; it starts null, and the script itself returns
        /// nothing.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Engine supplied through INeedEngine; every closure, late binding and frame below
            // uses this same instance.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Pushes this call's frame. The third argument of each JSLocalField is its slot index
            // in localVars: 0 client, 1 sender, 2 script data, 3 to 11 helper closures, 12
            // session, 13 arguments, 14 return value. Every write and read below uses these
            // indices, so reordering this list without them would misroute values.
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
            // Mirrors of frame slots 12 to 14, copied into and out of the frame around each call
            // so the frame and these locals stay in step.
            object session = null;
            object arguments = null;
            object returnValue = null;
            // The try begins right after the push so that the finally can pop the frame even if a
            // closure or late-bound call throws.
            try {
                // Each JScriptFunctionDeclaration builds a ScriptFunction bound to the static
                // method named by its third argument. It records the parameter names, the local
                // slots (including the outer edvClient and edvJSData it refers to) and the script
                // source. This one reads pvarlink's value as text, appends psubvar, and runs
                // edvcode on the result.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // edvar: with a sender, it looks varName up through the sender's indexer. Without
                // one (an omitted argument is undefined, a CLR null in EdvVar), it resolves the
                // name server-wide using the frame's client and script data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[] {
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
                // edvarlinked dereferences one level: the named variable's Value, as a string, is
                // itself the name that gets resolved and returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                                "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // edvarvalue returns the resolved variable's Value rather than the variable
                // itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                // edvarvalueserialized returns ValueSerialized, except that an array value is
                // replaced by script null (DBNull.Value in EdvVarValueSerialized).
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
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
                // edvarname follows the same two paths as edvar but returns only the variable's
                // Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[] {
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
                // edvnew declares no edvJSData slot because it uses only the client. Without
                // newName it returns Variable.FromModel(source); with one, it clones that model
                // under newName through the client.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
                                "source",
                                "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // edvcode passes pvar to edvServer.edvcode; when args is given it is wrapped in a
                // fresh EDVJSData, otherwise the current script data is passed on.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // The first flag is true only for this declaration, matching EdvDebugPause as the
                // only helper marked HasStackFrame. Its frame holds line, localValues, thisObject,
                // toEval, the catch variable and edvJSData, so evaluated text can read and assign
                // them by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:747", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
                // Late bindings for the two members the script touches: Scripting on the
                // ONSCRIPTING variable and Value on DATE_DEBUT. Their obj is set just before each
                // use.
                Microsoft.JScript.LateBinding scripting = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when edvClient is script null or
                // missing; arguments is taken from edvJSData.Arguments in the same way.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Copies every local into the frame before the call, because the closures read the
                // client and script data from this frame rather than from C# locals.
                object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                localVars[14] = returnValue;
                // Calls edvar with only the name, so edvSender is undefined and EdvVar takes the
                // server-wide path: edvServer.edvar(name, slot 0 client, slot 2 data).
                object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING"}, false, false, engine);
                // Reads the frame back because the call may have replaced slots. The closure slots
                // 3 to 11 are not read back; they are rewritten from the C# locals before the next
                // call.
                localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                session = localVars[12];
                arguments = localVars[13];
                returnValue = localVars[14];
                // Converts the returned variable to a script object and reads its Scripting
                // member. ToBoolean applies JScript truthiness, so false, 0, null or undefined
                // skip the assignment, while true or a non-zero number runs it.
                scripting.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                if (Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true)) {
                    // Same copy-in, call and copy-out sequence as above, this time fetching the
                    // DATE_DEBUT variable.
                    localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                    localVars[14] = returnValue;
                    result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, engine);
                    localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    returnValue = localVars[14];
                    // Assigns through late binding to the fetched variable's Value member.
                    // DateTime.Now.Date is the local current date with the time cut to midnight,
                    // so a run at 14:35 stores that same day at 00:00:00.
                    value.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                    value.SetValue(DateTime.Now.Date);
                }
                // Final copy of the locals into the frame before it is popped, keeping the frame
                // consistent with the C# state to the end.
                localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                localVars[14] = returnValue;
            }
            finally {
                // Pops the frame pushed at the start, on success or exception alike, so the
                // engine's script-object stack stays balanced for the next call.
                engine.PopScriptObject();
            }
            // Null unless a nested call wrote frame slot 14, since that slot is the only source of
            // this value.
            return returnValue;
        }
        
        /// <summary>
        /// Backs the edvcode closure. It takes the client from slot 0 and the script data from slot
        /// 2 of the frame under the stack top (via GetParent), runs edvServer.edvcode, then writes
        /// both back to that frame before returning the result.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[2]));
            Microsoft.JScript.ScriptObject scriptObject0 = ((Microsoft.JScript.StackFrame)(scriptObject)).GetParent();
            // args is null when the script left it undefined, and then the caller's script data is
            // reused; otherwise args is wrapped in a new EDVJSData. For example, edvcode(".A.B")
            // runs .A.B with the current data, while edvcode(".A.B", x) runs it with EDVJSData(x).
            object VsaDump = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // Looks up the parent frame again after the call instead of reusing the earlier
            // reference, then restores slots 0 and 2 in it.
            Microsoft.JScript.ScriptObject scriptObject1 = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject scriptObject2 = ((Microsoft.JScript.StackFrame)(scriptObject1)).GetParent();
            return VsaDump;
        }
        
        /// <summary>
        /// Debugger pause loop. EDVDebug.Pause receives the debug id, line, current localValues and
        /// a this object. Any non-null string it returns is evaluated here, and the result (or an
        /// error text) becomes localValues for the next Pause; a null return ends the loop.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            // msg keeps the last caught error value and is copied into frame slot 4, where
            // evaluated text can read it.
            object msg = null, VsaDump = null;
            string toEval;
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            // Only the script data is taken from the enclosing frame; this helper has no client
            // slot.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[2]));
            Microsoft.JScript.ScriptObject scriptObject0 = ((Microsoft.JScript.StackFrame)(scriptObject)).GetParent();
            // The debug id is 0 when edvJSData is script null, and a null or undefined thisObject
            // falls back to the function's own this. The loop repeats for as long as Pause keeps
            // returning text.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                            || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before evaluating, slot 2 of the enclosing frame and this function's own
                    // slots 0 to 6 receive the current values. This lets the evaluated text see,
                    // and assign, line, localValues, thisObject, toEval, msg and edvJSData by
                    // name.
                    Microsoft.JScript.ScriptObject scriptObject1 = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[2] = edvJSData;
                    Microsoft.JScript.ScriptObject scriptObject2 = ((Microsoft.JScript.StackFrame)(scriptObject1)).GetParent();
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0] = line;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1] = localValues;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2] = thisObject;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[3] = toEval;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[4] = msg;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[5] = VsaDump;
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvJSData;
                    // Evaluates the text in the engine's current scope; it may change any of the
                    // frame slots written above.
                    object obj = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reads every slot back, since the evaluation may have assigned them; line is
                    // coerced back to Int32 on the way.
                    Microsoft.JScript.ScriptObject scriptObject3 = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject3)).localVars[2]));
                    Microsoft.JScript.ScriptObject scriptObject4 = ((Microsoft.JScript.StackFrame)(scriptObject3)).GetParent();
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0], System.TypeCode.Int32, false)));
                    localValues = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1];
                    thisObject = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[3], true);
                    msg = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[4];
                    VsaDump = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[6]));
                    localValues = obj;
                }
                catch (System.Exception ex) {
                    // An exception from the evaluation does not end the loop. Its script value
                    // becomes msg, and localValues becomes "Error : " plus that value's text,
                    // which the next Pause receives.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Once Pause returns null, the final values are written back to slot 2 of the
            // enclosing frame and to this function's own slots before returning.
            Microsoft.JScript.ScriptObject scriptObject5 = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(scriptObject5)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject scriptObject6 = ((Microsoft.JScript.StackFrame)(scriptObject5)).GetParent();
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[0] = line;
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[1] = localValues;
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[2] = thisObject;
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[3] = toEval;
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[4] = msg;
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[5] = VsaDump;
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvJSData;
        }
        
        /// <summary>
        /// Backs edvnew. It reads only the client (slot 0) from the enclosing frame and writes it
        /// back before returning.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[0]));
            Microsoft.JScript.ScriptObject scriptObject0 = ((Microsoft.JScript.StackFrame)(scriptObject)).GetParent();
            EDV.EDVInterfaces.IVariable VsaDump;
            // newName is null when the script omitted it (undefined), and then the model is
            // returned without cloning. For example, edvnew(src) returns FromModel(src), while
            // edvnew(src, "X") returns edvClient.Clone(FromModel(src), "X").
            if ((newName == null)) {
                VsaDump = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                VsaDump = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject scriptObject1 = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[0] = edvClient;
            Microsoft.JScript.ScriptObject scriptObject2 = ((Microsoft.JScript.StackFrame)(scriptObject1)).GetParent();
            return VsaDump;
        }
        
        /// <summary>
        /// Backs edvarname. It returns the Name of the variable found either under edvSender or
        /// server-wide, then restores slots 0 and 2 of the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[2]));
            Microsoft.JScript.ScriptObject scriptObject0 = ((Microsoft.JScript.StackFrame)(scriptObject)).GetParent();
            string VsaDump;
            // A non-null sender resolves varName through its indexer without touching the client;
            // otherwise edvServer.edvar resolves the name with the frame's client and script data.
            if ((edvSender != null)) {
                VsaDump = edvSender[varName].Name;
            }
            else {
                VsaDump = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject scriptObject1 = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject scriptObject2 = ((Microsoft.JScript.StackFrame)(scriptObject1)).GetParent();
            return VsaDump;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized. The array test runs as two late-bound steps: GetType is
        /// called on the value, then IsArray is read from the returned type.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[2]));
            Microsoft.JScript.ScriptObject scriptObject0 = ((Microsoft.JScript.StackFrame)(scriptObject)).GetParent();
            Microsoft.JScript.LateBinding vsaDump = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding vsaDump0 = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized value is fetched once, and both the test and the return use this
            // single copy.
            object VsaDump = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            object VsaDump0;
            vsaDump.obj = Microsoft.JScript.Convert.ToObject(VsaDump, engine);
            vsaDump0.obj = Microsoft.JScript.Convert.ToObject(vsaDump.Call(new object[0], false, false, engine), engine);
            // An array value gives DBNull.Value, the runtime's script null; any other value is
            // returned unchanged. For example, a string[] yields DBNull.Value and a string yields
            // itself.
            if (Microsoft.JScript.Convert.ToBoolean(vsaDump0.GetNonMissingValue(), true)) {
                VsaDump0 = DBNull.Value;
            }
            else {
                VsaDump0 = VsaDump;
            }
            Microsoft.JScript.ScriptObject scriptObject1 = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject scriptObject2 = ((Microsoft.JScript.StackFrame)(scriptObject1)).GetParent();
            return VsaDump0;
        }
        
        /// <summary>
        /// Backs edvarvalue. It resolves varName server-wide with the frame's client and script
        /// data, returns its Value, and restores slots 0 and 2 afterwards.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[2]));
            Microsoft.JScript.ScriptObject scriptObject0 = ((Microsoft.JScript.StackFrame)(scriptObject)).GetParent();
            object VsaDump = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject scriptObject1 = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject scriptObject2 = ((Microsoft.JScript.StackFrame)(scriptObject1)).GetParent();
            return VsaDump;
        }
        
        /// <summary>
        /// Backs edvarlinked with two server-wide lookups, the second using the first variable's
        /// Value as the name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[2]));
            Microsoft.JScript.ScriptObject scriptObject0 = ((Microsoft.JScript.StackFrame)(scriptObject)).GetParent();
            Microsoft.JScript.LateBinding vsaDump = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called late-bound on the Value, so a non-string value is turned into
            // text before being used as a name. For example, if .A holds ".B.C", edvarlinked(".A")
            // returns the variable .B.C.
            vsaDump.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            EDV.EDVInterfaces.IVariable VsaDump = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(vsaDump.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject scriptObject1 = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject scriptObject2 = ((Microsoft.JScript.StackFrame)(scriptObject1)).GetParent();
            return VsaDump;
        }
        
        /// <summary>
        /// Backs edvar, the lookup ValueFromScript uses for both variables. It returns the
        /// IVariable itself so that callers can read or set its members.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[2]));
            Microsoft.JScript.ScriptObject scriptObject0 = ((Microsoft.JScript.StackFrame)(scriptObject)).GetParent();
            EDV.EDVInterfaces.IVariable VsaDump;
            // Sender-relative lookup when a sender is given. ValueFromScript passes only a name,
            // so its two lookups take the server-wide branch.
            if ((edvSender != null)) {
                VsaDump = edvSender[varName];
            }
            else {
                VsaDump = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes the client and script data back to the enclosing frame, so the caller's
            // read-back after the call picks them up.
            Microsoft.JScript.ScriptObject scriptObject1 = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject scriptObject2 = ((Microsoft.JScript.StackFrame)(scriptObject1)).GetParent();
            return VsaDump;
        }
        
        /// <summary>
        /// Backs edvcodelinked: builds a code name from a linked variable and runs it with the
        /// current script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[2]));
            Microsoft.JScript.ScriptObject scriptObject0 = ((Microsoft.JScript.StackFrame)(scriptObject)).GetParent();
            Microsoft.JScript.LateBinding vsaDump = new Microsoft.JScript.LateBinding("ToString");
            vsaDump.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The text of pvarlink's Value is concatenated with psubvar and passed to
            // edvServer.edvcode. For example, with .A holding ".X" and psubvar ".RUN", this runs
            // .X.RUN.
            object VsaDump = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(vsaDump.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject scriptObject1 = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(scriptObject1)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject scriptObject2 = ((Microsoft.JScript.StackFrame)(scriptObject1)).GetParent();
            return VsaDump;
        }
    }
}
