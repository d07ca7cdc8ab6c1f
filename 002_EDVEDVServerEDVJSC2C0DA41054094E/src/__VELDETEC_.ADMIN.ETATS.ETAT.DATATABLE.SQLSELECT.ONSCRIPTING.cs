/*
 * Clears state under the SQLSELECT variable when the ONSCRIPTING variable's Scripting property is
 * true. ValueFromScript looks that variable up through the edvar helper and reads Scripting. If it
 * is true, it removes each variable under the owning variable's domain whose short name is not
 * ONCHANGING, ONSCRIPTING or _PARAMS, and then sets the SQLSELECT variable's Value to an empty
 * string. The method runs inside a JScript stack frame of seventeen named slots. The static Edv*
 * helpers find the client in slot 0 and the script data in slot 2 of that frame, so each call that
 * can reach them, or the engine, is wrapped by copying C# locals into the frame and reading them
 * back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Behaviour bound to one server Variable: an instance links itself to that Variable in the
    /// constructor and does its work when ValueFromScript is called with a client, a sender and
    /// script data. It is marked serializable; the static fields below belong to the type and are
    /// not part of an instance's serialized state.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING : JSCVariable {
        
        /// <summary>
        /// Script text held as a string, assigned once by the static constructor. Its steps match
        /// what ValueFromScript does: test Scripting, remove domain variables outside the three
        /// kept short names, then empty SQLSELECT.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016686073E+21;
        
        /// <summary>
        /// Public and static so it can be read without an instance; the static constructor assigns
        /// it once, before first use of the type.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per application domain, before any instance is built or any static member is
        /// touched, so both fields are set before anything can read them.
        /// </summary>
        static __VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT.ONSCRIPTING\").Scripting)\r\n{\r\n\t\r\n\tfor(var lVarName in edvClient.GetVariables(me.Domain + \"?\").Keys)\r\n\t{\r\n\t\tvar lShortName = edvTools.ShortName(lVarName);\r\n\t\tif (lShortName != \"ONCHANGING\"\r\n\t\t && lShortName != \"ONSCRIPTING\"\r\n\t\t && lShortName != \"_PARAMS\")\r\n\t\t\tedvClient.Remove(lVarName);\t\t\t\r\n\t}\t\r\n\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT\").Value=\"\";\r\n}\r\n";
            _edvjsc_line = 43112;
        }
        
        /// <summary>
        /// Empty, but the constructor still calls it first, so anything placed here runs before the
        /// Variable link is made.
        /// </summary>
        private void InitializeVariable() {
        }
        
        /// <summary>
        /// Binds this object to a server Variable. The edvClient parameter is accepted but not used
        /// here; the client reaches the script later as an argument of ValueFromScript.
        /// </summary>
        public __VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            InitializeVariable();
            // Stores v in the inherited me field and tests it in one step. Under JScript equality
            // a null reference compares equal to DBNull.Value, so a null v returns early: me is
            // then null and no jscObject link is made.
            if ((Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))) {
                return;
            }
            // Gives the Variable a back-reference to this object. Code that holds only the
            // Variable can reach the script behaviour through it.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// HasStackFrame marks this method as one that pushes its own StackFrame. The nested
        /// helpers depend on that frame being the parent of the engine's top scope object when they
        /// run.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // These three locals mirror frame slots 14, 15 and 16. They start as null and are kept
            // in step with the frame at each sync point.
            object @lVarName = null;
            string @lShortName = null;
            object @returnValue = null;
            // The engine owns the scope stack used below. The helpers receive the same engine as
            // their VsaEngine parameter and walk its stack to find this frame.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Slot order is a contract. Each helper reads the client at index 0 and the script
            // data at index 2, and every sync block below writes and reads by these same indices.
            // Reordering this array without changing every index breaks them.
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
                        new Microsoft.JScript.JSLocalField("lVarName", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("lShortName", typeof(string).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 16)}, engine);
            // The finally block pops the frame pushed above even when a lookup, Remove or
            // late-bound call throws. Without it the engine's scope stack would keep a stale
            // frame, and later helper calls would read their client and data from the wrong
            // parent.
            try {
                // Builds a ScriptFunction that dispatches to the static EdvCodeLinked method, with
                // its parameter names, its locals and its source text. It resolves the variable
                // named by pvarlink, turns its Value into a string, appends psubvar and hands the
                // result to edvcode. Example: if that Value is ".A.B" and psubvar is ".C", the
                // code behind ".A.B.C" runs.
                Microsoft.JScript.ScriptFunction @edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // Function object for EdvVar. It looks up a variable by path: through the given
                // sender's indexer when a sender is passed, otherwise through edvServer.edvar with
                // the client and data captured from this frame.
                Microsoft.JScript.ScriptFunction @edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[] {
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
                // Function object for EdvVarLinked, a two-step lookup. The Value of the variable
                // named varLinkName is itself a path, and the variable at that path is returned.
                Microsoft.JScript.ScriptFunction @edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // Function object for EdvVarValue. It returns the Value of the variable at the
                // given path, using the captured client and script data.
                Microsoft.JScript.ScriptFunction @edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                // Function object for EdvVarValueSerialized. It returns the variable's
                // ValueSerialized, except that an array-typed result is replaced by null.
                Microsoft.JScript.ScriptFunction @edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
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
                // Function object for EdvVarName. It returns the Name of the variable found either
                // through the sender or through edvServer.edvar, following the same branch rule as
                // edvar.
                Microsoft.JScript.ScriptFunction @edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[] {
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
                // Function object for EdvNew. It builds a Variable from a model; when a new name
                // is given, the client clones that Variable under the name. Its locals capture
                // only the client, not the script data.
                Microsoft.JScript.ScriptFunction @edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // Function object for EdvCode. It runs edvServer.edvcode on pvar and passes the
                // current script data unless args is supplied, in which case it wraps args in a
                // fresh EDVJSData.
                Microsoft.JScript.ScriptFunction @edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // Function object for EdvDebugPause. This is the only declaration whose first flag
                // is true, matching the HasStackFrame attribute on EdvDebugPause. That method has
                // its own seven-slot frame so that the text it evaluates can see and change line,
                // localValues, thisObject and its other locals.
                Microsoft.JScript.ScriptFunction @edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:575", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
                // Fills slot 12 with the client's jsObject, or null when there is no client; the
                // script body can use it under the name session.
                object @session;
                @session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                object @arguments;
                // Slot 13 gets the arguments carried by the script data, or null when edvJSData is
                // absent. A null edvJSData compares equal to DBNull.Value under JScript equality,
                // which selects the null branch.
                @arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // Late-bound accessors for the Scripting and Value members. Each is created once
                // and aimed at a target by setting obj just before use.
                Microsoft.JScript.LateBinding scriptingBinder = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding valueBinder = new Microsoft.JScript.LateBinding("Value");
                object[] frameLocals;

                // Sync in: before the engine is entered, each C# local is copied into its slot.
                // Inside the call the helper sees current values in slot 0 (client) and slot 2
                // (data).
                frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = @edvcodelinked;
                frameLocals[4] = @edvar;
                frameLocals[5] = @edvarlinked;
                frameLocals[6] = @edvarvalue;
                frameLocals[7] = @edvarvalueserialized;
                frameLocals[8] = @edvarname;
                frameLocals[9] = @edvnew;
                frameLocals[10] = @edvcode;
                frameLocals[11] = @edvDebugPause;
                frameLocals[12] = @session;
                frameLocals[13] = @arguments;
                frameLocals[14] = @lVarName;
                frameLocals[15] = @lShortName;
                frameLocals[16] = @returnValue;
                // Calls the edvar function object as a script call, with the frame's default this
                // object and the ONSCRIPTING path as the only argument. The sender parameter gets
                // no argument.
                object scriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), @edvar, new object[] {
                            ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT.ONSCRIPTING"}, false, false, engine);
                // Sync out: the helper writes slots 0 and 2 back before returning, so the locals
                // are reloaded from the frame rather than trusted. The ScriptFunction slots 3 to
                // 11 are not reloaded, because nothing in this method changes them.
                frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                @session = frameLocals[12];
                @arguments = frameLocals[13];
                @lVarName = frameLocals[14];
                @lShortName = Microsoft.JScript.Convert.ToString(frameLocals[15], true);
                @returnValue = frameLocals[16];
                // Reads the Scripting member of the returned variable by name at run time.
                // ToBoolean applies JScript truthiness, so false, 0, null or an empty string all
                // skip the block. Example: Scripting = false means nothing is removed, SQLSELECT
                // keeps its value, and the method goes straight to the final sync.
                scriptingBinder.obj = Microsoft.JScript.Convert.ToObject(scriptingVariable, engine);
                if ((Microsoft.JScript.Convert.ToBoolean(scriptingBinder.GetNonMissingValue(), true))) {
                    // Resets the loop variable before the enumeration starts, and the reset is
                    // pushed into slot 14 by the sync that follows.
                    @lVarName = null;
                    frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = edvClient;
                    frameLocals[1] = edvSender;
                    frameLocals[2] = edvJSData;
                    frameLocals[3] = @edvcodelinked;
                    frameLocals[4] = @edvar;
                    frameLocals[5] = @edvarlinked;
                    frameLocals[6] = @edvarvalue;
                    frameLocals[7] = @edvarvalueserialized;
                    frameLocals[8] = @edvarname;
                    frameLocals[9] = @edvnew;
                    frameLocals[10] = @edvcode;
                    frameLocals[11] = @edvDebugPause;
                    frameLocals[12] = @session;
                    frameLocals[13] = @arguments;
                    frameLocals[14] = @lVarName;
                    frameLocals[15] = @lShortName;
                    frameLocals[16] = @returnValue;
                    // Asks the client for the variables matched by this Variable's domain followed
                    // by "?". The result is a dictionary keyed by variable name, and only its keys
                    // are used. Here me must be non-null; it is set only by the constructor.
                    System.Collections.Generic.Dictionary<string, EDV.EDVInterfaces.IVariable> variables = edvClient.GetVariables((this.me.Domain + "?"));
                    frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                    @session = frameLocals[12];
                    @arguments = frameLocals[13];
                    @lVarName = frameLocals[14];
                    @lShortName = Microsoft.JScript.Convert.ToString(frameLocals[15], true);
                    @returnValue = frameLocals[16];
                    // JScript for-in over a .NET collection walks its elements, so each iteration
                    // gets one key string from the Keys collection. An empty dictionary skips the
                    // loop and goes directly to clearing SQLSELECT.
                    System.Collections.IEnumerator variableNames = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(variables.Keys, engine));
                    while (variableNames.MoveNext()) {
                        // The current key becomes lVarName. It is a full variable name, and it is
                        // what Remove receives later.
                        @lVarName = variableNames.Current;
                        frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        frameLocals[0] = edvClient;
                        frameLocals[1] = edvSender;
                        frameLocals[2] = edvJSData;
                        frameLocals[3] = @edvcodelinked;
                        frameLocals[4] = @edvar;
                        frameLocals[5] = @edvarlinked;
                        frameLocals[6] = @edvarvalue;
                        frameLocals[7] = @edvarvalueserialized;
                        frameLocals[8] = @edvarname;
                        frameLocals[9] = @edvnew;
                        frameLocals[10] = @edvcode;
                        frameLocals[11] = @edvDebugPause;
                        frameLocals[12] = @session;
                        frameLocals[13] = @arguments;
                        frameLocals[14] = @lVarName;
                        frameLocals[15] = @lShortName;
                        frameLocals[16] = @returnValue;
                        // The short name decides whether the variable survives. It is converted to
                        // a string first, because the enumerator yields it typed as object.
                        string shortName = EDV.edvTools.ShortName(Microsoft.JScript.Convert.ToString(@lVarName, true));
                        frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                        edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                        @session = frameLocals[12];
                        @arguments = frameLocals[13];
                        @lVarName = frameLocals[14];
                        @lShortName = Microsoft.JScript.Convert.ToString(frameLocals[15], true);
                        @returnValue = frameLocals[16];
                        // The value comes from the call above, not from slot 15, so it overrides
                        // the reload on the previous line.
                        @lShortName = shortName;
                        // An ordinal, case-sensitive comparison of the short name against the
                        // three kept names. Example: "ONSCRIPTING" is kept, but "onscripting" or a
                        // name such as "COLUMNS" is removed. So the handler variables and the
                        // _PARAMS variable stay in the domain.
                        if ((((@lShortName != "ONCHANGING")
                                    && (@lShortName != "ONSCRIPTING"))
                                    && (@lShortName != "_PARAMS"))) {
                            frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                            frameLocals[0] = edvClient;
                            frameLocals[1] = edvSender;
                            frameLocals[2] = edvJSData;
                            frameLocals[3] = @edvcodelinked;
                            frameLocals[4] = @edvar;
                            frameLocals[5] = @edvarlinked;
                            frameLocals[6] = @edvarvalue;
                            frameLocals[7] = @edvarvalueserialized;
                            frameLocals[8] = @edvarname;
                            frameLocals[9] = @edvnew;
                            frameLocals[10] = @edvcode;
                            frameLocals[11] = @edvDebugPause;
                            frameLocals[12] = @session;
                            frameLocals[13] = @arguments;
                            frameLocals[14] = @lVarName;
                            frameLocals[15] = @lShortName;
                            frameLocals[16] = @returnValue;
                            // Removes the variable by its full key, so the removal targets exactly
                            // the enumerated entry and not its short name.
                            edvClient.Remove(Microsoft.JScript.Convert.ToString(@lVarName, true));
                            frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                            edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                            @session = frameLocals[12];
                            @arguments = frameLocals[13];
                            @lVarName = frameLocals[14];
                            @lShortName = Microsoft.JScript.Convert.ToString(frameLocals[15], true);
                            @returnValue = frameLocals[16];
                        }
                    }
                    // After the loop, lVarName still holds the last key (or null if the dictionary
                    // was empty), and that value is written into slot 14 along with the rest.
                    frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = edvClient;
                    frameLocals[1] = edvSender;
                    frameLocals[2] = edvJSData;
                    frameLocals[3] = @edvcodelinked;
                    frameLocals[4] = @edvar;
                    frameLocals[5] = @edvarlinked;
                    frameLocals[6] = @edvarvalue;
                    frameLocals[7] = @edvarvalueserialized;
                    frameLocals[8] = @edvarname;
                    frameLocals[9] = @edvnew;
                    frameLocals[10] = @edvcode;
                    frameLocals[11] = @edvDebugPause;
                    frameLocals[12] = @session;
                    frameLocals[13] = @arguments;
                    frameLocals[14] = @lVarName;
                    frameLocals[15] = @lShortName;
                    frameLocals[16] = @returnValue;
                    // Second edvar lookup, this time for the SQLSELECT variable itself. The same
                    // path-only call is used as for ONSCRIPTING.
                    object sqlSelectVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), @edvar, new object[] {
                                ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT"}, false, false, engine);
                    frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                    @session = frameLocals[12];
                    @arguments = frameLocals[13];
                    @lVarName = frameLocals[14];
                    @lShortName = Microsoft.JScript.Convert.ToString(frameLocals[15], true);
                    @returnValue = frameLocals[16];
                    valueBinder.obj = Microsoft.JScript.Convert.ToObject(sqlSelectVariable, engine);
                    // Assigns an empty string to the Value member by late binding. This runs only
                    // after the removals, so the clear happens once the domain has been pruned.
                    valueBinder.SetValue("");
                }
                // Final sync, reached whether or not Scripting was true. The frame ends holding
                // the same values as the C# locals before it is popped.
                frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = @edvcodelinked;
                frameLocals[4] = @edvar;
                frameLocals[5] = @edvarlinked;
                frameLocals[6] = @edvarvalue;
                frameLocals[7] = @edvarvalueserialized;
                frameLocals[8] = @edvarname;
                frameLocals[9] = @edvnew;
                frameLocals[10] = @edvcode;
                frameLocals[11] = @edvDebugPause;
                frameLocals[12] = @session;
                frameLocals[13] = @arguments;
                frameLocals[14] = @lVarName;
                frameLocals[15] = @lShortName;
                frameLocals[16] = @returnValue;
            }
            finally {
                // Pops the frame pushed at the start, restoring the engine's scope stack to the
                // caller's state.
                engine.PopScriptObject();
            }
            // Returns what was last reloaded from slot 16. This method itself only ever places
            // null there.
            return @returnValue;
        }

        /// <summary>
        /// IsNested with HasThisObject and HasEngine: the runtime passes the this object and the
        /// engine first, and the helper finds its captured variables in the parent of the engine's
        /// top scope object, which is the frame that ValueFromScript pushed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Captured variables are read from the enclosing frame: slot 0 is the client and slot
            // 2 is the script data, by the order fixed in ValueFromScript's frame declaration.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringBinder = new Microsoft.JScript.LateBinding("ToString");
            // Late-binds ToString on the linked variable's Value, so any Value type that exposes
            // ToString works, not only strings.
            toStringBinder.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Plain concatenation, with no separator inserted: psubvar must carry its own leading
            // separator if one is needed.
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinder.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the client and data back into the enclosing frame's slots 0 and 2. The values
            // are unchanged, but the frame keeps the closure's view of them, and ValueFromScript
            // reloads them from there after the call.
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // Chooses the lookup source. When a sender is given, the name is resolved through its
            // indexer, relative to that sender; when the sender is null or missing, the
            // server-wide edvar lookup with the captured client and data is used.
            if ((!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Same write-back of slots 0 and 2 as in every helper that reads both.
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // Late binding is used because Value is typed as object; the call resolves ToString on
            // whatever object the Value holds.
            Microsoft.JScript.LateBinding toStringBinder = new Microsoft.JScript.LateBinding("ToString");
            toStringBinder.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The string produced from the first variable's Value is used as a path for the second
            // lookup. Example: if the variable at varLinkName holds ".X.Y", the variable at ".X.Y"
            // is returned.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinder.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // No conversion is made: the Value comes back exactly as the variable holds it.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object value, result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // GetType is invoked by name on the value, and IsArray is then read by name from the
            // Type it returns; both are late-bound because value is typed as object.
            Microsoft.JScript.LateBinding getTypeBinder = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinder = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinder.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinder.obj = Microsoft.JScript.Convert.ToObject(getTypeBinder.Call(new object[0], false, false, v), v);
            // An array-typed serialized value, for example a byte array, becomes DBNull.Value,
            // which JScript treats as null. Any other type, such as a string, is returned
            // unchanged.
            if ((Microsoft.JScript.Convert.ToBoolean(isArrayBinder.GetNonMissingValue(), true))) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // Same sender-or-server branch as EdvVar, but only the Name of the found variable is
            // returned.
            if ((!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            // Only the client is captured, so only slot 0 is read here and only slot 0 is written
            // back below.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent)).localVars[0]));
            // With no new name, the Variable built from the model is returned as is. With a name,
            // the client's Clone result is returned instead.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outer)).localVars[0] = edvClient;
            return result;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // A non-null args produces a new EDVJSData, so the code runs with those arguments;
            // otherwise it runs with the caller's own script data. The captured edvJSData is not
            // replaced in either case.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// The only helper that also has HasStackFrame: its seven locals live in its own frame,
        /// which is the engine's top scope object while it runs, and the enclosing ValueFromScript
        /// frame is that frame's parent.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // These locals mirror slots 4 (msg) and 5 (return value) of this helper's own frame,
            // so the sync blocks can copy them whole.
            object msg = null;
            object returnSlot = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the script data is captured from the parent frame, at slot 2; it supplies the
            // debug id.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            // Pauses with the data's debug id, or 0 when the data is null, and with thisObject, or
            // this helper's own this when thisObject is null or DBNull. Pause returns either text
            // to evaluate or null. Each non-null text is evaluated and its result is passed back
            // as localValues on the next Pause; a null ends the loop.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(outer)).localVars[2] = edvJSData;
                    // Sync in before eval: evaluated text runs against this frame, so line,
                    // localValues, thisObject and the other locals must hold current values there,
                    // and the parent's slot 2 must hold the current data.
                    object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = returnSlot;
                    localVars[6] = edvJSData;
                    // Evaluates the returned text with this engine, in the current scope, so it
                    // can read and assign the locals mirrored above.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    outer = v.ScriptObjectStackTop().GetParent();
                    // Sync out: eval may have reassigned any of these locals, so each one is
                    // reloaded, and the data is read from both the parent frame and this frame's
                    // slot 6. The later read from slot 6 is the one that stays.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outer)).localVars[2]));
                    localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false)));
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                    msg = localVars[4];
                    returnSlot = localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[6]));
                    // The evaluation result replaces localValues after the reload, so the next
                    // Pause receives the result rather than any assignment the text made to
                    // localValues.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // Any exception from eval becomes a JScript error value. The loop continues,
                    // and the next Pause receives "Error : " followed by that value's string form.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Final sync after Pause returns null: the parent's data slot and this frame's seven
            // slots receive the last values, so the enclosing code sees the state left by the
            // evaluated text.
            Microsoft.JScript.ScriptObject finalParent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalParent)).localVars[2] = edvJSData;
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnSlot;
            finalLocals[6] = edvJSData;
        }
    }
}
