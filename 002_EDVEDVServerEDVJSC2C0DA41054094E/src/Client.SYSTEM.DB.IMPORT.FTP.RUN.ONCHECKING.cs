/*
 * Runs a check on a change to the FTP import RUN variable: when RUN reports Changing and the
 * PASSWORD variable's Value is null or empty, it sets the shared JSCVariable.edvError to the
 * ONCHECKING variable's Name followed by " : Le mot de passe est vide". ValueFromScript pushes a
 * JScript stack frame with 15 named slots, builds the script helper functions as ScriptFunction
 * objects, stores them and the call context in those slots, and looks variables up by calling the
 * edvar helper through late binding. The static Edv* methods are the bodies of those helpers. They
 * read edvClient from slot 0 and edvJSData from slot 2 of the StackFrame reached from the engine's
 * stack top, and write both back before returning. For this to work, the caller must write its
 * locals into the frame before every helper call and reload them afterwards.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// One instance serves one Variable: the constructor attaches it through jscObject. It uses the
    /// me field, GetEngine and the static edvError that it inherits from JSCVariable.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING : JSCVariable
    {
        /// <summary>
        /// This is the JScript text of the rule. ValueFromScript performs the same steps in C#, and
        /// this class does not read the string itself.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.RUN\").Changing){\r\n\tif(String.IsNullOrEmpty(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.PASSWORD\").Value))\r\n\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.RUN.ONCHECKING\").Name + \" : Le mot de passe est vide\";\r\n}\r\n";
        /// <summary>
        /// Because this is a const, any code that reads it gets the value fixed when that code was
        /// compiled, not the value at run time.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016682584E+21;
        public static int _edvjsc_line = 43008;

        /// <summary>
        /// This method is empty. The constructor still calls it first, so any setup added here runs
        /// before me is assigned.
        /// </summary>
        private void Initialize()
        {
        }

        /// <summary>
        /// The constructor assigns me even when v is null. A null v and DBNull.Value are equal
        /// under JScript loose equality, so in either case the constructor returns early and does
        /// not attach this object to v.
        /// </summary>
        public __VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING(Variable v, Client edvClient)
        {
            Initialize();
            this.me = v;
            if (Equality.JScriptEquals(this.me, DBNull.Value))
            {
                return;
            }
            // This gives the Variable a back reference to this rule object.
            this.me.jscObject = this;
        }

        /// <summary>
        /// Returns result, which starts as null and is only refreshed from frame slot 14 after each
        /// helper call. Error text is reported through edvError, not through the return value.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // The slot indexes declared here are the ones every localVars[i] access below relies
            // on. The Edv* methods read slot 0 (edvClient) and slot 2 (edvJSData), so reordering
            // these slots would break every helper. The frame is popped in the finally block.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField ("edvClient", typeof(Client).TypeHandle, 0),
				new JSLocalField ("edvSender", typeof(Variable).TypeHandle, 1),
				new JSLocalField ("edvJSData", typeof(EDVJSData).TypeHandle, 2),
				new JSLocalField ("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
				new JSLocalField ("edvar", typeof(ScriptFunction).TypeHandle, 4),
				new JSLocalField ("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
				new JSLocalField ("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
				new JSLocalField ("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
				new JSLocalField ("edvarname", typeof(ScriptFunction).TypeHandle, 8),
				new JSLocalField ("edvnew", typeof(ScriptFunction).TypeHandle, 9),
				new JSLocalField ("edvcode", typeof(ScriptFunction).TypeHandle, 10),
				new JSLocalField ("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
				new JSLocalField("session", typeof(object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new JSLocalField("return value", typeof(object).TypeHandle, 14),
			}, base.GetEngine());
            object result = null;
            try
            {
                // Each declaration ties a script-visible function name to the static method of
                // this class that implements it (here "EdvCodeLinked"), with its parameter names,
                // its own slot layout and its JScript text. edvcodelinked reads the Value of
                // variable pvarlink as a string, appends psubvar, and runs edvcode on the result.
                // For example, a Value of "A.B" with psubvar ".C" runs edvcode on "A.B.C".
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
					"pvarlink",
					"psubvar"
				}, new JSLocalField[] {
					new JSLocalField ("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField ("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField ("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField ("edvJSData", typeof(EDVJSData).TypeHandle, 4),
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, base.GetEngine());
                // edvar is the helper this rule calls, three times. When a sender is given, it
                // indexes the sender by varName. Otherwise it resolves varName through
                // edvServer.edvar using the frame's edvClient and edvJSData.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
					"varName",
					"edvSender"
				}, new JSLocalField[] {
					new JSLocalField ("varName", typeof(string).TypeHandle, 0),
					new JSLocalField ("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField ("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField ("edvJSData", typeof(EDVJSData).TypeHandle, 4),
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, base.GetEngine());
                // This is a two-step lookup. The Value of varLinkName, turned into a string, is
                // the name looked up next. For example, if variable L holds "X.Y",
                // edvarlinked("L") returns variable X.Y.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
					"varLinkName"
				}, new JSLocalField[] {
					new JSLocalField ("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField ("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField ("edvJSData", typeof(EDVJSData).TypeHandle, 3),
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, base.GetEngine());
                // Returns only the Value of the named variable, not the variable object itself.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
					"varName"
				}, new JSLocalField[] {
					new JSLocalField ("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField ("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField ("edvJSData", typeof(EDVJSData).TypeHandle, 3),
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, base.GetEngine());
                // Returns the variable's ValueSerialized, except that an array value is replaced
                // by null.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
					"varName"
				}, new JSLocalField[] {
					new JSLocalField ("varName", typeof(string).TypeHandle, 0),
					new JSLocalField ("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField ("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField ("edvJSData", typeof(EDVJSData).TypeHandle, 4),
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, base.GetEngine());
                // Same branching as edvar, but this returns the variable's Name string instead of
                // the variable.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
					"varName",
					"edvSender"
				}, new JSLocalField[] {
					new JSLocalField ("varName", typeof(string).TypeHandle, 0),
					new JSLocalField ("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField ("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField ("edvJSData", typeof(EDVJSData).TypeHandle, 4),
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, base.GetEngine());
                // Without newName, this builds a variable from the model source. With newName, it
                // also clones that variable under the new name through edvClient. The slot layout
                // has no edvJSData slot, which matches EdvNew reading only slot 0.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
					"source",
					"newName"
				}, new JSLocalField[] {
					new JSLocalField ("source", typeof(object).TypeHandle, 0),
					new JSLocalField ("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField ("edvClient", typeof(Client).TypeHandle, 3),
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, base.GetEngine());
                // When args is undefined, the current edvJSData is passed on unchanged. Otherwise
                // the call gets a fresh EDVJSData built from args.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
					"pvar",
					"args"
				}, new JSLocalField[] {
					new JSLocalField ("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField ("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField ("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField ("edvJSData", typeof(EDVJSData).TypeHandle, 4),
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, base.GetEngine());
                // The debug loop keeps asking EDVDebug.Pause for an expression. It evaluates each
                // one with eval in "unsafe" mode and passes the result, or "Error : " plus the
                // error message, back as localValues on the next Pause. The loop ends when Pause
                // returns null.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_FTP_RUN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
					"line",
					"localValues",
					"thisObject"
				}, new JSLocalField[] {
					new JSLocalField ("line", typeof(int).TypeHandle, 0),
					new JSLocalField ("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField ("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField ("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField ("msg:573", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField ("edvJSData", typeof(EDVJSData).TypeHandle, 6),
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, base.GetEngine());
                // These late bindings name the properties to read, but have no target yet. Each
                // gets its obj set only after the matching variable has been fetched.
                LateBinding runChanging = new LateBinding("Changing");
                LateBinding passwordValue = new LateBinding("Value");
                LateBinding onCheckingName = new LateBinding("Name");
                // When there is no client (null or DBNull.Value), session is null. arguments
                // follows the same rule for edvJSData.
                object session = (!Equality.JScriptEquals(edvClient, DBNull.Value)) ? edvClient.jsObject : null;
                object arguments = (!Equality.JScriptEquals(edvJSData, DBNull.Value)) ? edvJSData.Arguments : null;
                // Before the call, all 15 slots are written from the C# locals. The helper reads
                // edvClient and edvJSData from the frame rather than from parameters, so it needs
                // the current values there.
                object[] slotsBeforeRun = ((StackFrame)base.GetEngine().ScriptObjectStackTop()).localVars;
                slotsBeforeRun[0] = edvClient;
                slotsBeforeRun[1] = edvSender;
                slotsBeforeRun[2] = edvJSData;
                slotsBeforeRun[3] = edvcodelinked;
                slotsBeforeRun[4] = edvar;
                slotsBeforeRun[5] = edvarlinked;
                slotsBeforeRun[6] = edvarvalue;
                slotsBeforeRun[7] = edvarvalueserialized;
                slotsBeforeRun[8] = edvarname;
                slotsBeforeRun[9] = edvnew;
                slotsBeforeRun[10] = edvcode;
                slotsBeforeRun[11] = edvDebugPause;
                slotsBeforeRun[12] = session;
                slotsBeforeRun[13] = arguments;
                slotsBeforeRun[14] = result;
                // Only the name is passed, so edvSender reaches EdvVar as null. EdvVar therefore
                // takes the edvServer.edvar branch.
                object runVar = LateBinding.CallValue(((IActivationObject)base.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
					".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.RUN"
				}, false, false, base.GetEngine());
                // Only slots 0–2 and 12–14 are reloaded after the call. The helper writes back
                // slots 0 and 2, while the function slots 3–11 keep the same objects.
                object[] slotsAfterRun = ((StackFrame)base.GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client)slotsAfterRun[0];
                edvSender = (Variable)slotsAfterRun[1];
                edvJSData = (EDVJSData)slotsAfterRun[2];
                session = slotsAfterRun[12];
                arguments = slotsAfterRun[13];
                result = slotsAfterRun[14];
                // The variable returned by edvar becomes the target of the "Changing" late
                // binding, so reading runChanging below reads this target's Changing property.
                runChanging.obj = Convert.ToObject(runVar, base.GetEngine());
                // When Changing converts to false, the whole check is skipped. edvError is not
                // reset on that path, so any value it already holds stays.
                if (Convert.ToBoolean(runChanging.GetNonMissingValue(), true))
                {
                    // The frame is refreshed again before the PASSWORD lookup, using the same slot
                    // layout as before the RUN lookup.
                    object[] slotsInBranch = ((StackFrame)base.GetEngine().ScriptObjectStackTop()).localVars;
                    slotsInBranch[0] = edvClient;
                    slotsInBranch[1] = edvSender;
                    slotsInBranch[2] = edvJSData;
                    slotsInBranch[3] = edvcodelinked;
                    slotsInBranch[4] = edvar;
                    slotsInBranch[5] = edvarlinked;
                    slotsInBranch[6] = edvarvalue;
                    slotsInBranch[7] = edvarvalueserialized;
                    slotsInBranch[8] = edvarname;
                    slotsInBranch[9] = edvnew;
                    slotsInBranch[10] = edvcode;
                    slotsInBranch[11] = edvDebugPause;
                    slotsInBranch[12] = session;
                    slotsInBranch[13] = arguments;
                    slotsInBranch[14] = result;
                    object[] slotsBeforePassword = ((StackFrame)base.GetEngine().ScriptObjectStackTop()).localVars;
                    slotsBeforePassword[0] = edvClient;
                    slotsBeforePassword[1] = edvSender;
                    slotsBeforePassword[2] = edvJSData;
                    slotsBeforePassword[3] = edvcodelinked;
                    slotsBeforePassword[4] = edvar;
                    slotsBeforePassword[5] = edvarlinked;
                    slotsBeforePassword[6] = edvarvalue;
                    slotsBeforePassword[7] = edvarvalueserialized;
                    slotsBeforePassword[8] = edvarname;
                    slotsBeforePassword[9] = edvnew;
                    slotsBeforePassword[10] = edvcode;
                    slotsBeforePassword[11] = edvDebugPause;
                    slotsBeforePassword[12] = session;
                    slotsBeforePassword[13] = arguments;
                    slotsBeforePassword[14] = result;
                    // This fetches the PASSWORD variable the same way: one argument, with the
                    // sender left null.
                    object passwordVar = LateBinding.CallValue(((IActivationObject)base.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.PASSWORD"
					}, false, false, base.GetEngine());
                    object[] slotsAfterPassword = ((StackFrame)base.GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (Client)slotsAfterPassword[0];
                    edvSender = (Variable)slotsAfterPassword[1];
                    edvJSData = (EDVJSData)slotsAfterPassword[2];
                    session = slotsAfterPassword[12];
                    arguments = slotsAfterPassword[13];
                    result = slotsAfterPassword[14];
                    // The Value read next belongs to the PASSWORD variable.
                    passwordValue.obj = Convert.ToObject(passwordVar, base.GetEngine());
                    // Null (undefined or JScript null) and the empty string are treated alike and
                    // count as an empty password. A password of only spaces is not empty and passes.
                    object password = passwordValue.GetNonMissingValue();
                    // Only the string form is tested. A numeric Value of 0 converts to "0", which
                    // is not empty, so it passes.
                    bool passwordEmpty = password == null || password is DBNull || string.IsNullOrEmpty(Convert.ToString(password, true));
                    // The locals are reloaded from the frame so that the values written back by
                    // the PASSWORD lookup carry forward.
                    object[] localVarsChecked = ((StackFrame)base.GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (Client)localVarsChecked[0];
                    edvSender = (Variable)localVarsChecked[1];
                    edvJSData = (EDVJSData)localVarsChecked[2];
                    session = localVarsChecked[12];
                    arguments = localVarsChecked[13];
                    result = localVarsChecked[14];
                    // Only an empty password on a RUN change reaches the error branch. A non-empty
                    // password leaves edvError as it was.
                    if (passwordEmpty)
                    {
                        object[] slotsBeforeOnChecking = ((StackFrame)base.GetEngine().ScriptObjectStackTop()).localVars;
                        slotsBeforeOnChecking[0] = edvClient;
                        slotsBeforeOnChecking[1] = edvSender;
                        slotsBeforeOnChecking[2] = edvJSData;
                        slotsBeforeOnChecking[3] = edvcodelinked;
                        slotsBeforeOnChecking[4] = edvar;
                        slotsBeforeOnChecking[5] = edvarlinked;
                        slotsBeforeOnChecking[6] = edvarvalue;
                        slotsBeforeOnChecking[7] = edvarvalueserialized;
                        slotsBeforeOnChecking[8] = edvarname;
                        slotsBeforeOnChecking[9] = edvnew;
                        slotsBeforeOnChecking[10] = edvcode;
                        slotsBeforeOnChecking[11] = edvDebugPause;
                        slotsBeforeOnChecking[12] = session;
                        slotsBeforeOnChecking[13] = arguments;
                        slotsBeforeOnChecking[14] = result;
                        // The ONCHECKING variable is fetched only to supply the Name that begins
                        // the error message.
                        object onCheckingVar = LateBinding.CallValue(((IActivationObject)base.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
							".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.RUN.ONCHECKING"
						}, false, false, base.GetEngine());
                        object[] slotsAfterOnChecking = ((StackFrame)base.GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)slotsAfterOnChecking[0];
                        edvSender = (Variable)slotsAfterOnChecking[1];
                        edvJSData = (EDVJSData)slotsAfterOnChecking[2];
                        session = slotsAfterOnChecking[12];
                        arguments = slotsAfterOnChecking[13];
                        result = slotsAfterOnChecking[14];
                        // onCheckingName's Name is read from the ONCHECKING variable fetched just
                        // above.
                        onCheckingName.obj = Convert.ToObject(onCheckingVar, base.GetEngine());
                        // edvError is a static on JSCVariable, shared by all rules and not by this
                        // instance alone. For example, a Name of "X" yields "X : Le mot de passe
                        // est vide". A later assignment by any rule replaces this text.
                        JSCVariable.edvError = Convert.ToString(onCheckingName.GetNonMissingValue(), true) + " : Le mot de passe est vide";
                    }
                }
                // The final values are written back so that the frame matches the locals before it
                // is popped.
                object[] slotsAtEnd = ((StackFrame)base.GetEngine().ScriptObjectStackTop()).localVars;
                slotsAtEnd[0] = edvClient;
                slotsAtEnd[1] = edvSender;
                slotsAtEnd[2] = edvJSData;
                slotsAtEnd[3] = edvcodelinked;
                slotsAtEnd[4] = edvar;
                slotsAtEnd[5] = edvarlinked;
                slotsAtEnd[6] = edvarvalue;
                slotsAtEnd[7] = edvarvalueserialized;
                slotsAtEnd[8] = edvarname;
                slotsAtEnd[9] = edvnew;
                slotsAtEnd[10] = edvcode;
                slotsAtEnd[11] = edvDebugPause;
                slotsAtEnd[12] = session;
                slotsAtEnd[13] = arguments;
                slotsAtEnd[14] = result;
            }
            finally
            {
                // Popping in finally removes this frame even when a helper throws. Otherwise the
                // engine's scope stack would keep a stale frame above its caller's.
                base.GetEngine().PopScriptObject();
            }
            return result;
        }

        /// <summary>
        /// This is the body of edvcodelinked. ToString is called through late binding on the linked
        /// variable's Value, and that text is concatenated with psubvar to form the name passed to
        /// edvServer.edvcode.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            parent.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            linkToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object result = edvServer.edvcode(Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // edvClient and edvJSData are written back into the frame. The caller reloads slots 0
            // and 2 after CallValue, so any change must be present there.
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// This is the body of edvar. It returns an IVariable either from the sender's indexer or
        /// from edvServer.edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            parent.GetParent();
            // A sender equal to JScript null (C# null or DBNull.Value) counts as absent and falls
            // through to the server lookup.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// This is the body of edvarlinked. The first lookup's Value is converted to a string
        /// through late-bound ToString and used as the name for the second lookup.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            parent.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            linkToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = edvServer.edvar(Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// This is the body of edvarvalue. It reads slots 0 and 2 straight from the parent frame
        /// and returns the Value of the named variable.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object result;
            Client edvClient = (Client)((StackFrame)parent).localVars[0];
            EDVJSData edvJSData = (EDVJSData)((StackFrame)parent).localVars[2];
            parent.GetParent();
            result = edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// This is the body of edvarvalueserialized. The array test is late bound: GetType is
        /// called on the value, and IsArray is read from the returned type.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            parent.GetParent();
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Convert.ToObject(value, v);
            isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            object result;
            // For an array value, such as a byte[], the result is DBNull.Value, which is JScript
            // null. Any other value, such as a string, is returned unchanged.
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                result = DBNull.Value;
            }
            else
            {
                result = value;
            }
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// This is the body of edvarname. It uses the same sender-or-server choice as EdvVar but
        /// returns only Name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            string result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            parent.GetParent();
            if (!Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// This is the body of edvnew. It touches only slot 0, edvClient, because creating or
        /// cloning a variable needs no edvJSData.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            Client edvClient = (Client)((StackFrame)parent).localVars[0];
            parent.GetParent();
            // A missing newName arrives as null, so a one-argument call returns the variable built
            // from the model without cloning it.
            if (newName == null)
            {
                result = Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone(Variable.FromModel(source), newName);
            }
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentAfter).localVars[0] = edvClient;
            parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// This is the body of edvcode. A null args reuses the caller's edvJSData, while any other
        /// value is wrapped in a new EDVJSData.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent).localVars;
            object result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            parent.GetParent();
            result = edvServer.edvcode(pvar, edvClient, (args == null) ? edvJSData : new EDVJSData(args));
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return result;
        }

        /// <summary>
        /// This is the body of edvDebugPause. It has its own stack frame with the seven slots
        /// declared for it, which lets expressions evaluated inside the loop see line, localValues,
        /// thisObject and edvJSData by name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDVJSData edvJSData = (EDVJSData)((StackFrame)parent).localVars[2];
            parent.GetParent();
            string expression;
            // The debug id is 0 when edvJSData is null or DBNull.Value. The object shown to the
            // debugger is thisObject, unless that is null or DBNull.Value, in which case @this is
            // used.
            while ((expression = EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before each eval, the locals are written into this method's own frame, and
                    // edvJSData into the parent frame, so the evaluated code reads their current
                    // values.
                    ScriptObject parentBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)parentBeforeEval).localVars[2] = edvJSData;
                    parentBeforeEval.GetParent();
                    object[] ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = expression;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // The expression is evaluated against the engine v, whose stack top is this
                    // method's frame, so it can refer to the slots just written.
                    object evaluated = Eval.JScriptEvaluate(expression, v);
                    // The locals are reloaded after eval so that any assignment the expression
                    // made, for example "line = 12", takes effect in the loop.
                    ScriptObject parentAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDVJSData)((StackFrame)parentAfterEval).localVars[2];
                    parentAfterEval.GetParent();
                    object[] ownLocalsAfterEval = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Convert.Coerce2(ownLocalsAfterEval[0], TypeCode.Int32, false);
                    localValues = ownLocalsAfterEval[1];
                    thisObject = ownLocalsAfterEval[2];
                    expression = Convert.ToString(ownLocalsAfterEval[3], true);
                    msg = ownLocalsAfterEval[4];
                    returnValue = ownLocalsAfterEval[5];
                    edvJSData = (EDVJSData)ownLocalsAfterEval[6];
                    localValues = evaluated;
                }
                catch (Exception ex)
                {
                    // Any exception is turned into its JScript value and shown to the debugger as
                    // "Error : " plus that value. The loop then continues with the next Pause.
                    msg = Try.JScriptExceptionValue(ex, v);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }
            // After the loop, the final values are written back to the parent frame's edvJSData
            // slot and to this method's own slots.
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentAfter).localVars[2] = edvJSData;
            parentAfter.GetParent();
            object[] ownLocalsAfter = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            ownLocalsAfter[0] = line;
            ownLocalsAfter[1] = localValues;
            ownLocalsAfter[2] = thisObject;
            ownLocalsAfter[3] = expression;
            ownLocalsAfter[4] = msg;
            ownLocalsAfter[5] = returnValue;
            ownLocalsAfter[6] = edvJSData;
        }
    }
}
