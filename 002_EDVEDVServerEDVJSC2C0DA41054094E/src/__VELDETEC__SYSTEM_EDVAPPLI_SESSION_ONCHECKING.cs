/*
 * Runs a session check that clears the application and session flags when a client variable
 * triggers it. It appends a "Clone interdit" message to the ERRORS variable, but only when the
 * sender's upper-cased name starts with ".{CLIENTS}." and both the SESSION and SESSION.FORBIDDEN
 * values are truthy. ValueFromScript carries out the steps of the script text kept in
 * _edvjsc_source by hand, through JScript late binding. It pushes a sixteen-slot stack frame that
 * acts as shared storage. It copies its locals into that frame before every nested call and reads
 * them back afterwards, so the static helpers (EdvVar and the others) can reach edvClient in slot
 * 0 and edvJSData in slot 2 of their parent frame.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

    //
    // Source for class __VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING
    //
    [Serializable]
    public class __VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING : JSCVariable
    {
        /// <summary>
        /// Holds the script text whose statements ValueFromScript performs one by one; the static
        /// constructor assigns it once, before the type is first used.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016683263e+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Fills the static fields from literals the first time the type is touched, so they are
        /// set before any constructor runs.
        /// </summary>
        static __VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING()
        {
            _edvjsc_source = "if(edvSender.NameUpper.StartsWith(\".{CLIENTS}.\") && edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION\").Value && edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.FORBIDDEN\").Value) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS\").Value += edvInfo = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.ONCHECKING\").Name + \" - Clone interdit\";\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Value = false;\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION\").Value = false;\r\n\tvar varAppli = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Parent;\r\n\tif (varAppli != null && varAppli.ValueType == EDVType.Boolean)\r\n\t\tvarAppli.Value = false;\r\n}\r\n";
            _edvjsc_line = 35684;
        }

        private void InitializeInstance()
        {
        }

        /// <summary>
        /// Binds this object to a variable: v is assigned to me, and the constructor stops there if
        /// that value is JScript-equal to DBNull.Value; otherwise its jscObject is pointed back at
        /// this instance.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            InitializeInstance();
            // The assignment happens inside the test, so me receives v even in the early-return
            // case.
            if (Equality.JScriptEquals(me = v, DBNull.Value)) return;
            me.jscObject = this;
        }

        /// <summary>
        /// Evaluates the check for one triggering variable. edvSender is the variable that fired,
        /// edvClient the acting client and edvJSData the call data; the result is taken from slot
        /// 15 of the frame pushed below.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine this instance is attached to; the frame push, every function declaration,
            // late-bound call and conversion below go through it.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // The order of these fields fixes the slot indices used by every locals[...] access: 0
            // edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper functions, 12 session, 13
            // arguments, 14 varAppli, 15 the return value. The helper methods read slots 0 and 2
            // of this frame by position, so reordering breaks them.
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
				new JSLocalField("varAppli", typeof(object).TypeHandle, 14),
				new JSLocalField("return value", typeof(object).TypeHandle, 15)
			}, engine);
            ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
            // varAppli and returnValue start as null because they are written into the frame at
            // the first sync, before the script assigns them.
            object session, arguments, varAppli = null, returnValue = null;
            // Everything after the push sits inside try so the finally block pops the frame even
            // when a lookup, cast or late-bound call throws; a frame left on the stack would
            // become the parent of later scopes.
            try
            {
                // Each FunctionDeclaration makes a ScriptFunction that dispatches to the static
                // method named in the third argument, here EdvCodeLinked, with the given parameter
                // names. Its local layout ends with edvClient and edvJSData, the variables it
                // captures from this frame. The string is that function's script text.
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
					"pvarlink",
					"psubvar"
				}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the only helper this script calls; each lookup below goes through it to
                // EdvVar.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
					"varName",
					"edvSender"
				}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Resolves a variable whose name is stored as the value of another variable;
                // handled by EdvVarLinked.
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
					"varLinkName"
				}, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns a variable's Value directly; handled by EdvVarValue.
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
					"varName"
				}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns ValueSerialized, except that an array result becomes null; handled by
                // EdvVarValueSerialized.
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
					"varName"
				}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Returns only the resolved variable's Name; handled by EdvVarName.
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
					"varName",
					"edvSender"
				}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Captures edvClient only, which is why its layout has no edvJSData entry and
                // EdvNew reads slot 0 alone.
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
					"source",
					"newName"
				}, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Passes new call data when args is supplied, otherwise the current edvJSData;
                // handled by EdvCode.
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
					"pvar",
					"args"
				}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Unlike the other helpers, this one passes true as the first flag and has a
                // seven-slot layout that includes toEval and a slot for the caught exception.
                // EdvDebugPause works on a frame of its own in that order.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
					"line",
					"localValues",
					"thisObject"
				}, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:482", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // One LateBinding per member access in the script. Their targets are set just
                // before use, so they can all be created here. The member names Value, Name,
                // Parent and ValueType are resolved at run time on whatever object edvar returned.
                LateBinding sessionValue = new LateBinding("Value");
                LateBinding forbiddenValue = new LateBinding("Value");
                LateBinding errorsValue = new LateBinding("Value");
                LateBinding onCheckingName = new LateBinding("Name");
                LateBinding appliValue = new LateBinding("Value");
                LateBinding sessionReset = new LateBinding("Value");
                LateBinding appliParent = new LateBinding("Parent");
                LateBinding parentValueType = new LateBinding("ValueType");
                // Uses JScript's loose == rather than ===, matching the script's ValueType ==
                // EDVType.Boolean test.
                Equality equality = new Equality((int)JSToken.Equal);
                LateBinding parentValue = new LateBinding("Value");
                // Exposes the client's jsObject to script code as session, falling back to null
                // when edvClient compares equal to DBNull.Value.
                session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
                // Same fallback for the call arguments, which become the script's arguments local.
                arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Writes every local into the frame before evaluating a script expression, so
                // nested helpers see current values through their parent frame. This write-before
                // and read-after pair repeats around every call below.
                object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[14] = varAppli;
                locals[15] = returnValue;
                // First test of the script's condition. NameUpper is read directly, so edvSender
                // must not be null. For example, ".{CLIENTS}.PC01.STATE" passes, while
                // ".{SYSTEM}.X" skips the whole check and the method returns with nothing changed.
                bool isClient = edvSender.NameUpper.StartsWith(".{CLIENTS}.");
                // Reads the frame back so any change a nested call made to a shared slot becomes
                // this method's value before the next step.
                locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)locals[0];
                edvSender = (EDV.EDVServer.Variable)locals[1];
                edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                session = locals[12];
                arguments = locals[13];
                varAppli = locals[14];
                returnValue = locals[15];
                // The script's three && tests become nested ifs to keep short-circuit order:
                // FORBIDDEN is not looked up when SESSION is falsy, and nothing is written unless
                // all three pass.
                if (isClient)
                {
                    locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                    locals[14] = varAppli;
                    locals[15] = returnValue;
                    // Calls edvar with the name alone; GetDefaultThisObject on the current scope
                    // supplies the this value the call expects.
                    object sessionVar = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION"
					}, false, false, engine);
                    locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)locals[0];
                    edvSender = (EDV.EDVServer.Variable)locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    session = locals[12];
                    arguments = locals[13];
                    varAppli = locals[14];
                    returnValue = locals[15];
                    // Aims the Value binding at the returned variable. Convert.ToBoolean with the
                    // explicit flag applies JScript truthiness, so a Value of false, 0, NaN, an
                    // empty string or null ends the check here.
                    sessionValue.obj = Convert.ToObject(sessionVar, engine);
                    if (Convert.ToBoolean(sessionValue.GetNonMissingValue(), true))
                    {
                        locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                        locals[14] = varAppli;
                        locals[15] = returnValue;
                        // Second flag of the condition, looked up only after SESSION proved
                        // truthy.
                        object forbiddenVar = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
							".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.FORBIDDEN"
						}, false, false, engine);
                        locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)locals[0];
                        edvSender = (EDV.EDVServer.Variable)locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        varAppli = locals[14];
                        returnValue = locals[15];
                        forbiddenValue.obj = Convert.ToObject(forbiddenVar, engine);
                        // Only when both flags are truthy does the method start writing. Each
                        // following write is a separate late-bound assignment with no rollback, so
                        // a throw part way leaves the earlier writes in place.
                        if (Convert.ToBoolean(forbiddenValue.GetNonMissingValue(), true))
                        {
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                            locals[14] = varAppli;
                            locals[15] = returnValue;
                            // The script's ERRORS += ... is split up: the ERRORS variable is
                            // fetched and its current value read before the ONCHECKING name is
                            // fetched, keeping JScript's left-to-right order.
                            object errorsVar = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
								".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS"
							}, false, false, engine);
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                            edvClient = (EDV.EDVServer.Client)locals[0];
                            edvSender = (EDV.EDVServer.Variable)locals[1];
                            edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                            session = locals[12];
                            arguments = locals[13];
                            varAppli = locals[14];
                            returnValue = locals[15];
                            errorsValue.obj = Convert.ToObject(errorsVar, engine);
                            // Takes the current text of ERRORS, which becomes the left operand of
                            // the concatenation at the next write.
                            string errors = Convert.ToString(errorsValue.GetNonMissingValue(), true);
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                            locals[14] = varAppli;
                            locals[15] = returnValue;
                            // The message text is built from the ONCHECKING variable's own Name,
                            // fetched here.
                            object onCheckingVar = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
								".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.ONCHECKING"
							}, false, false, engine);
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                            edvClient = (EDV.EDVServer.Client)locals[0];
                            edvSender = (EDV.EDVServer.Variable)locals[1];
                            edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                            session = locals[12];
                            arguments = locals[13];
                            varAppli = locals[14];
                            returnValue = locals[15];
                            onCheckingName.obj = Convert.ToObject(onCheckingVar, engine);
                            // Stores the message in JSCVariable.edvInfo, as the script's inner
                            // assignment does, then joins the two strings with JScript + and
                            // writes them back through errorsValue, whose target is still the
                            // ERRORS variable. No separator is inserted. For example, errors "E1;"
                            // and name ".X.ONCHECKING" give edvInfo ".X.ONCHECKING - Clone
                            // interdit" and ERRORS "E1;.X.ONCHECKING - Clone interdit".
                            errorsValue.SetValue(Plus.DoOp(errors, JSCVariable.edvInfo = Convert.ToString(onCheckingName.GetNonMissingValue(), true) + " - Clone interdit"));
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                            locals[14] = varAppli;
                            locals[15] = returnValue;
                            // Fetches the EDVAPPLI variable to turn its flag off.
                            object appliVar = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
								".{VELDETEC}.SYSTEM.EDVAPPLI"
							}, false, false, engine);
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                            edvClient = (EDV.EDVServer.Client)locals[0];
                            edvSender = (EDV.EDVServer.Variable)locals[1];
                            edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                            session = locals[12];
                            arguments = locals[13];
                            varAppli = locals[14];
                            returnValue = locals[15];
                            appliValue.obj = Convert.ToObject(appliVar, engine);
                            // Writes false to EDVAPPLI's Value through late binding.
                            appliValue.SetValue(false);
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                            locals[14] = varAppli;
                            locals[15] = returnValue;
                            // SESSION is fetched again rather than reusing sessionVar, because the
                            // script calls edvar afresh for each statement.
                            object sessionResetVar = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
								".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION"
							}, false, false, engine);
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                            edvClient = (EDV.EDVServer.Client)locals[0];
                            edvSender = (EDV.EDVServer.Variable)locals[1];
                            edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                            session = locals[12];
                            arguments = locals[13];
                            varAppli = locals[14];
                            returnValue = locals[15];
                            sessionReset.obj = Convert.ToObject(sessionResetVar, engine);
                            // Clears the session flag, so this check's first test fails the next
                            // time while the flag stays false.
                            sessionReset.SetValue(false);
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                            locals[14] = varAppli;
                            locals[15] = returnValue;
                            // EDVAPPLI is fetched a third time, now to reach its Parent.
                            object appliParentVar = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
								".{VELDETEC}.SYSTEM.EDVAPPLI"
							}, false, false, engine);
                            locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                            edvClient = (EDV.EDVServer.Client)locals[0];
                            edvSender = (EDV.EDVServer.Variable)locals[1];
                            edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                            session = locals[12];
                            arguments = locals[13];
                            varAppli = locals[14];
                            returnValue = locals[15];
                            appliParent.obj = Convert.ToObject(appliParentVar, engine);
                            // varAppli holds the script's local of the same name; keeping it here
                            // lets the final sync store it in slot 14.
                            varAppli = appliParent.GetNonMissingValue();
                            // The script's varAppli != null test; with no parent the method ends
                            // without touching anything more.
                            if (!Equality.JScriptEquals(varAppli, DBNull.Value))
                            {
                                parentValueType.obj = Convert.ToObject(varAppli, engine);
                                // Only a parent whose ValueType equals EDVType.Boolean is cleared;
                                // a parent of any other type is left unchanged.
                                if (equality.EvaluateEquality(parentValueType.GetNonMissingValue(), EDVType.Boolean))
                                {
                                    parentValue.obj = Convert.ToObject(varAppli, engine);
                                    // Sets the Boolean parent's Value to false, the last write of
                                    // the script.
                                    parentValue.SetValue(false);
                                }
                            }
                        }
                    }
                }
                // Final sync stores the end state, including varAppli, into the frame before it is
                // popped.
                locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[14] = varAppli;
                locals[15] = returnValue;
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            // The script has no return statement. returnValue starts as null and is only ever
            // copied to and from slot 15.
            return returnValue;
        }

        /// <summary>
        /// Backs edvcodelinked. It reads the value of the variable named pvarlink, turns it to a
        /// string with a late-bound ToString, appends psubvar and runs edvServer.edvcode on the
        /// result. For example, if that value is ".A.B" and psubvar is ".RUN", the code of
        /// ".A.B.RUN" runs with the captured client and call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            // The top of the engine stack is this helper's scope; its parent is the frame pushed
            // by ValueFromScript, whose slots 0 and 2 hold the captured edvClient and edvJSData.
            ScriptObject stackTopParent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)stackTopParent).localVars;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            stackTopParent.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            // ToString is called late-bound on the Value, so any value type that has a ToString
            // method works.
            toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes the captured values back to the parent frame, which the enclosing method
            // reloads after each call; the other helpers end the same way.
            ScriptObject stackTopParent2 = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals2 = ((StackFrame)stackTopParent2).localVars;
            parentLocals2[0] = edvClient;
            parentLocals2[2] = edvJSData;
            stackTopParent2.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvar. When edvSender is given, the name is resolved through that variable's
        /// indexer; otherwise it is resolved through edvServer.edvar with the client and call data
        /// captured from the enclosing frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            // Slots 0 and 2 of the parent frame give the client and call data that edvServer.edvar
            // needs.
            ScriptObject stackTopParent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)stackTopParent).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            stackTopParent.GetParent();
            // JScript equality against null decides which of the two lookups runs.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                // Server-wide lookup, used for every call that ValueFromScript makes, since none
                // of them passes a sender.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject stackTopParent2 = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals2 = ((StackFrame)stackTopParent2).localVars;
            parentLocals2[0] = edvClient;
            parentLocals2[2] = edvJSData;
            stackTopParent2.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarlinked: one variable's Value names another. For example, if ".LINK" holds
        /// ".X.Y", edvarlinked(".LINK") returns the variable ".X.Y". Two server lookups happen,
        /// both with the same client and call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
        {
            ScriptObject stackTopParent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)stackTopParent).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            stackTopParent.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The string form of the first variable's Value is used as the name for the second
            // lookup.
            result = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject stackTopParent2 = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals2 = ((StackFrame)stackTopParent2).localVars;
            parentLocals2[0] = edvClient;
            parentLocals2[2] = edvJSData;
            stackTopParent2.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarvalue: one server lookup, returning the Value itself rather than the
        /// variable.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, VsaEngine v, string varName)
        {
            ScriptObject stackTopParent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)stackTopParent).localVars;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            stackTopParent.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject stackTopParent2 = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals2 = ((StackFrame)stackTopParent2).localVars;
            parentLocals2[0] = edvClient;
            parentLocals2[2] = edvJSData;
            stackTopParent2.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarvalueserialized. It returns the variable's ValueSerialized unless its runtime
        /// type is an array, in which case the script's null becomes DBNull.Value. For example, an
        /// int[] result comes back as DBNull.Value while a string comes back unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
        {
            ScriptObject stackTopParent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)stackTopParent).localVars;
            object value, result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            stackTopParent.GetParent();
            // GetType and IsArray are reached through late binding, so the check runs on the
            // runtime type of whatever ValueSerialized returned.
            LateBinding getTypeCall = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Convert.ToObject(value, v);
            isArray.obj = Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                result = DBNull.Value;
            else
                result = value;
            ScriptObject stackTopParent2 = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals2 = ((StackFrame)stackTopParent2).localVars;
            parentLocals2[0] = edvClient;
            parentLocals2[2] = edvJSData;
            stackTopParent2.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarname: same two-way resolution as EdvVar, but it returns only the Name of the
        /// variable found.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject stackTopParent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)stackTopParent).localVars;
            string result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            stackTopParent.GetParent();
            if (!Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject stackTopParent2 = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals2 = ((StackFrame)stackTopParent2).localVars;
            parentLocals2[0] = edvClient;
            parentLocals2[2] = edvJSData;
            stackTopParent2.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvnew. It builds a variable from source through Variable.FromModel, and when
        /// newName is given it clones that variable under the new name through the client. Only
        /// edvClient is captured, so only slot 0 is read and written back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject stackTopParent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)stackTopParent).localVars[0];
            stackTopParent.GetParent();
            // A null newName returns the model-built variable without cloning.
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ScriptObject stackTopParent2 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)stackTopParent2).localVars[0] = edvClient;
            stackTopParent2.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvcode. When args is non-null, it wraps args in a new EDVJSData for the called
        /// code; otherwise it forwards the current edvJSData unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject stackTopParent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)stackTopParent).localVars;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            stackTopParent.GetParent();
            // The original edvJSData is still the one written back below, so the new call data
            // never replaces the captured value.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            ScriptObject stackTopParent2 = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals2 = ((StackFrame)stackTopParent2).localVars;
            parentLocals2[0] = edvClient;
            parentLocals2[2] = edvJSData;
            stackTopParent2.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvDebugPause. It hands the line number, localValues and a this object to
        /// EDVDebug.Pause and keeps looping while Pause returns a string. Each string is evaluated
        /// in this frame, and its result, or an error text, is passed to the next Pause. It returns
        /// once Pause yields null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            // exceptionValue and returnValue fill slots 4 and 5 of this method's own frame so
            // evaluated code sees the full layout.
            object exceptionValue = null, returnValue = null;
            ScriptObject stackTopParent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only edvJSData is captured here, from slot 2 of the parent frame; it supplies the
            // debug id.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)stackTopParent).localVars[2];
            stackTopParent.GetParent();
            // Uses a debug id of 0 when edvJSData compares equal to DBNull.Value. When thisObject
            // is null or DBNull.Value, @this is passed instead, so Pause always receives some this
            // object.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Pushes the captured edvJSData back to the parent frame before evaluation, so
                    // code run by eval sees it there.
                    ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)parentScope).localVars[2] = edvJSData;
                    parentScope.GetParent();
                    // Copies every local into this method's own frame, so the evaluated string can
                    // read and change line, localValues and the others by name.
                    object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = exceptionValue;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates the string with the engine's current scope, so it runs inside this
                    // function's frame.
                    object evaluated = Eval.JScriptEvaluate(toEval, v);
                    ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
                    // Reads edvJSData back from the parent frame, picking up any change the
                    // evaluated code made to it.
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScopeAfter).localVars[2];
                    parentScopeAfter.GetParent();
                    object[] localsAfter = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    // Reloads each local from the frame after eval, coercing slot 0 back to an
                    // int, since evaluated code may have assigned to them.
                    line = (int)Convert.Coerce2(localsAfter[0], TypeCode.Int32, false);
                    localValues = localsAfter[1];
                    thisObject = localsAfter[2];
                    toEval = Convert.ToString(localsAfter[3], true);
                    exceptionValue = localsAfter[4];
                    returnValue = localsAfter[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)localsAfter[6];
                    // The evaluation result becomes localValues for the next Pause, replacing
                    // whatever was reloaded from slot 1.
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // Turns the caught exception into its JScript value, which is also kept in
                    // slot 4 at the end.
                    exceptionValue = Try.JScriptExceptionValue(exception, v);
                    // Sends the failure to the next Pause as text. For example, an exception value
                    // of "x is undefined" becomes "Error : x is undefined".
                    localValues = "Error : " + Convert.ToString(exceptionValue, true);
                }
            }
            // After the loop ends, writes the captured edvJSData back to the parent frame and the
            // final locals to this frame, so both frames end with the same values as the method's
            // variables.
            ScriptObject stackTopParent2 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)stackTopParent2).localVars[2] = edvJSData;
            stackTopParent2.GetParent();
            object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = exceptionValue;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
