/*
 * Checks an FTP run setting: when the FTP run variable reports that it is changing and the FTP
 * password variable's value is empty, it puts an error text into the shared JSCVariable.edvError
 * field. The class wraps one server Variable, linking back to it in its constructor.
 * ValueFromScript does the check inside a JScript engine stack frame of fifteen slots. Around each
 * late-bound call it copies its locals into that frame and reads them back afterwards. This is
 * needed because the nested static helpers reach edvClient and edvJSData through the parent frame,
 * not through parameters, and write those two slots back when they finish.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Convert = Microsoft.JScript.Convert;
    /// <summary>
    /// One instance serves one server Variable. The check reports its outcome only by setting the
    /// static edvError on JSCVariable, so every instance, and anything else reading that field,
    /// sees the same error text.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_FTP_RUN_ONCHECKING : JSCVariable
    {
        
        /// <summary>
        /// The JScript text of the check, stored as a string. It tests Changing on the run variable
        /// and sets edvError to the checking variable's name followed by a French message saying
        /// the password is empty.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.FTP.RUN\").Changing)\r\n{\r\n\tif(String.IsNullOrEmpty(edvar(\".{J" +
            "ARLOT}.SYSTEM.FTP.PASSWORD\").Value))\r\n\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.FTP.RUN.O" +
            "NCHECKING\").Name + \" : Le mot de passe est vide\";\r\n}\r\n";
        
        public const double _edvjsc_time = 1.833186701668492e+21;
        
        public static int _edvjsc_line = 20937;
        
        static __VELDETEC__SYSTEM_FTP_RUN_ONCHECKING()
        {
        }
        
        private void InitializeFields()
        {
        }
        
        /// <summary>
        /// The constructor calls InitializeFields and stores the given variable. It then makes that
        /// variable's jscObject point back to this instance, so the variable can reach the script
        /// object that validates it.
        /// </summary>
        public __VELDETEC__SYSTEM_FTP_RUN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeFields();
            this.me = v;
            // JScript equality is used here, so when v compares equal to DBNull.Value the
            // constructor returns early and the back-link at the next step is never set.
            if (Equality.JScriptEquals(this.me, DBNull.Value))
            {
                return;
            }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// The result is read back from frame slot 14. None of this class's code puts anything but
        /// the null it starts with into that slot, so callers should look at edvError, not at the
        /// return value, to learn whether the check failed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {

            // Pushes a frame whose slot order is fixed: 0 edvClient, 1 edvSender, 2 edvJSData, 3
            // to 11 the nine helper functions, 12 session, 13 arguments, 14 return value. Every
            // helper below indexes the parent frame with these same numbers, so inserting or
            // reordering a slot here breaks all of them.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
	new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((INeedEngine) this).GetEngine());
            object returnValue = null;
            // The finally block pops the frame pushed above even when a variable lookup or
            // property read throws, keeping the engine's scope stack balanced for the next script
            // run.
            try
            {
                // Function Instantiation Section
                ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RUN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // Each declaration binds a script-visible name to one of the static methods below
                // and passes its parameter names, its local slot layout and its JScript text. The
                // helpers only become callable through late binding once these objects exist and
                // sit in the frame slots.
                ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RUN_ONCHECKING).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RUN_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RUN_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RUN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RUN_ONCHECKING).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RUN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RUN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // The only helper declared with its own stack frame, flagged by the true argument.
                // Its local slots 0 to 6 are the ones EdvDebugPause writes before each evaluation
                // and reads back after it.
                ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RUN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:283", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // These bindings resolve the property by name at run time on whatever object is
                // later assigned to their obj field, so the variables returned by edvar need not
                // share a compile-time type.
                LateBinding changingBinding = new LateBinding("Changing");
                LateBinding valueBinding = new LateBinding("Value");
                LateBinding nameBinding = new LateBinding("Name");

                // Function Code Section
                object session = null;
                // session is taken from the client only when edvClient does not compare equal to
                // DBNull.Value under JScript equality; otherwise it stays null.
                if (!Equality.JScriptEquals(edvClient, DBNull.Value)) {
                    session = edvClient.jsObject;
                }
                object arguments = null;
                // The same guard applies to edvJSData: with no script data, arguments stays null
                // in slot 13.
                if (!Equality.JScriptEquals(edvJSData, DBNull.Value)) {
                    arguments = edvJSData.Arguments;
                }
                // Before the first helper call, every local is copied into the frame. This makes
                // Edvar, which reads slots 0 and 2 of its parent frame, see the current client and
                // script data.
                object[] frameLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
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
                frameLocals[14] = returnValue;
                // edvar is called with one argument only, so inside Edvar edvSender is missing and
                // compares equal to null. The lookup therefore goes through edvServer.edvar with
                // the client and script data taken from the frame.
                object runVariable = LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.SYSTEM.FTP.RUN"}, false, false, ((INeedEngine) this).GetEngine());
                // The helper may have rewritten frame slots, so the locals are reloaded from the
                // frame before they are used again. Edvar writes back slots 0 and 2.
                frameLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client) (frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable) (frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData) (frameLocals[2]));
                session = frameLocals[12];
                arguments = frameLocals[13];
                returnValue = frameLocals[14];
                // Reads Changing from the run variable and converts it with JScript truthiness.
                // The password is checked only while that variable is in the middle of a change;
                // otherwise the method writes the frame back and returns without touching
                // edvError.
                changingBinding.obj = Convert.ToObject(runVariable, ((INeedEngine) this).GetEngine());
                if (Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    frameLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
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
                    frameLocals[14] = returnValue;
                    // The frame is filled a second time with the same values before the password
                    // lookup, since the earlier block made no call in between.
                    frameLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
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
                    frameLocals[14] = returnValue;
                    // The password variable is looked up through the same edvar helper, and so
                    // through edvServer.edvar, using the client and data from slots 0 and 2.
                    object passwordVariable = LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.SYSTEM.FTP.PASSWORD"}, false, false, ((INeedEngine) this).GetEngine());
                    frameLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client) (frameLocals[0]));
                    edvSender = ((EDV.EDVServer.Variable) (frameLocals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData) (frameLocals[2]));
                    session = frameLocals[12];
                    arguments = frameLocals[13];
                    returnValue = frameLocals[14];
                    valueBinding.obj = Convert.ToObject(passwordVariable, ((INeedEngine) this).GetEngine());
                    // Null (undefined or JScript null) and an empty string all count as empty here.
                    // A password made only of spaces is not empty and passes the check.
                    object password = valueBinding.GetNonMissingValue();
                    // Convert.ToString follows JScript rules, so a non-string value is judged by
                    // its text form. A numeric value of 0 becomes "0", which is not empty, so no
                    // error is set.
                    bool passwordEmpty = password == null || password is DBNull || string.IsNullOrEmpty(Convert.ToString(password, true));
                    // The locals are reloaded after the Value read, keeping them in step with the
                    // frame before the next call.
                    frameLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client) (frameLocals[0]));
                    edvSender = ((EDV.EDVServer.Variable) (frameLocals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData) (frameLocals[2]));
                    session = frameLocals[12];
                    arguments = frameLocals[13];
                    returnValue = frameLocals[14];
                    if (passwordEmpty) {
                        frameLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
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
                        frameLocals[14] = returnValue;
                        // The error text is built from the Name of the checking variable itself,
                        // fetched by a third edvar call, not from a fixed string.
                        object checkingVariable = LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.SYSTEM.FTP.RUN.ONCHECKING"}, false, false, ((INeedEngine) this).GetEngine());
                        frameLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client) (frameLocals[0]));
                        edvSender = ((EDV.EDVServer.Variable) (frameLocals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData) (frameLocals[2]));
                        session = frameLocals[12];
                        arguments = frameLocals[13];
                        returnValue = frameLocals[14];
                        nameBinding.obj = Convert.ToObject(checkingVariable, ((INeedEngine) this).GetEngine());
                        // Worked example: if the checking variable's Name is "X", edvError becomes
                        // "X : Le mot de passe est vide". A non-empty password leaves edvError as
                        // it was, since nothing here clears it.
                        EDV.EDVServer.EDVJSC.JSCVariable.edvError = (Convert.ToString(nameBinding.GetNonMissingValue(), true) + " : Le mot de passe est vide");
                    }
                }
                // The final copy leaves the frame matching the locals at exit. The return value is
                // then read from the local returnValue, not from the frame.
                frameLocals = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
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
                frameLocals[14] = returnValue;
            }
            finally {
                ((INeedEngine) this).GetEngine().PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Resolves an indirect code reference. It looks up the variable named by pvarlink, turns
        /// its Value into text through a late-bound ToString, appends psubvar and passes the joined
        /// name to edvServer.edvcode. If that variable holds ".A.B" and psubvar is ".C", edvcode
        /// receives ".A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // Nested helpers have no client or script-data parameter. They read both from slots 0
            // and 2 of the frame one level above the engine's scope top, relying on the layout
            // pushed in ValueFromScript.
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((StackFrame) outerScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
            outerScope.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            // When pvarlink names no variable, or its Value has no ToString, the failure surfaces
            // here or in edvServer.edvar. Neither case is caught, and the error travels up to the
            // script caller.
            toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object result = EDV.EDVServer.edvServer.edvcode((Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Slots 0 and 2 are written back to the parent frame after the work, so the caller's
            // reload after the call picks up these values.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame) callerScope).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns a variable either as a member of edvSender, indexed by varName, or, when
        /// edvSender is missing, by a global lookup through edvServer.edvar with the client and
        /// script data from the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((StackFrame) outerScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
            outerScope.GetParent();
            EDV.EDVInterfaces.IVariable result;
            // JScript equality makes both a null and a missing edvSender take the global lookup.
            // ValueFromScript always calls with one argument, so it always reaches the else
            // branch.
            if (!Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame) callerScope).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Follows one level of indirection: the Value of the variable named varLinkName, turned
        /// into text, is used as the name of the variable to return. If ".L" holds ".A.B", the
        /// result is the variable ".A.B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((StackFrame) outerScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
            outerScope.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Two server lookups happen in order. The first supplies the name and the second
            // returns the target, both with the same client and script data.
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame) callerScope).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the raw Value of the named variable. Unlike Edvar, it never consults a sender,
        /// so the lookup always goes through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((StackFrame) outerScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
            outerScope.GetParent();
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame) callerScope).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, except when that value is an array. For an
        /// int[] value, IsArray is true and the result is DBNull.Value, which scripts see as null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((StackFrame) outerScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
            outerScope.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are called through late binding on the serialized value. A null
            // ValueSerialized has no GetType to call, so it fails at this step and is not mapped
            // to null.
            getTypeBinding.obj = Convert.ToObject(value, v);
            isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            object result;
            if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                result = DBNull.Value;
            }
            else {
                result = value;
            }
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame) callerScope).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns only the Name of the chosen variable, picking the variable by the same
        /// sender-or-server rule as Edvar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((StackFrame) outerScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
            outerScope.GetParent();
            string result;
            if (!Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame) callerScope).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from a model with Variable.FromModel. When newName is given, the
        /// client clones that variable under the new name. Only the client is needed, so this
        /// helper reads and writes back slot 0 alone.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((StackFrame) outerScope).localVars[0]));
            outerScope.GetParent();
            EDV.EDVInterfaces.IVariable result;
            // A null newName, which is what the script gets when it leaves the argument out,
            // returns the model-built variable without cloning it.
            if (((object) newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) callerScope).localVars[0] = edvClient;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs code for pvar through edvServer.edvcode. With no args, the current script data is
        /// passed along. Otherwise the args are wrapped in a new EDVJSData, so the called code sees
        /// those arguments instead of the caller's.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((StackFrame) outerScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
            outerScope.GetParent();
            object result;
            if ((args == null)) {
                result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, edvJSData);
            }
            else {
                result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, new EDV.EDVServer.EDVJSData(args));
            }
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame) callerScope).localVars;
            callerLocals[0] = edvClient;
            // The original edvJSData is written back, not the one built from args, so the caller's
            // script data in slot 2 stays unchanged after the call.
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs a debug loop. EDVDebug.Pause gets the debug id, line, current values and
        /// this-object, and returns either a string to evaluate or null to resume. Each string is
        /// evaluated in the engine, and its result, or an error text, becomes the localValues sent
        /// with the next Pause call.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | ((Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            string toEval;
            object msg = null;
            object returnValue = null;
            ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((StackFrame) outerScope).localVars[2]));
            outerScope.GetParent();
            // The debug id is 0 when edvJSData compares equal to DBNull.Value. A null or DBNull
            // thisObject is replaced by the helper's own this, so Pause always receives some
            // object to inspect.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before evaluation, slot 2 of the parent frame and slots 0 to 6 of this
                    // helper's own frame are set from the locals. This lets the evaluated code
                    // read and assign line, localValues, thisObject and the other locals by name.
                    ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame) parentScope).localVars[2] = edvJSData;
                    parentScope.GetParent();
                    object[] ownLocals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluation can assign to those frame slots, so the locals are reloaded from
                    // the frame afterwards. localValues is then replaced by the evaluation result,
                    // which overrides any value the code itself gave it.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    parentScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData) (((StackFrame) parentScope).localVars[2]));
                    parentScope.GetParent();
                    ownLocals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                    // The line slot is coerced back to Int32, since evaluated code may have stored
                    // a value of another type there.
                    line = ((int) (Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData) (ownLocals[6]));
                    localValues = evaluated;
                }
                catch (Exception exception) {
                    // Any exception from the evaluation becomes its JScript exception value. Its
                    // text, prefixed with "Error : ", is handed to the next Pause call, so an
                    // error never ends the loop; only a null from Pause does.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Convert.ToString(msg, true));
                }
            }
            // When the loop ends, the last state is written to the parent frame's slot 2 and to
            // the helper's own slots, leaving both frames matching the locals.
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) finalScope).localVars[2] = edvJSData;
            finalScope.GetParent();
            object[] finalLocals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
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
