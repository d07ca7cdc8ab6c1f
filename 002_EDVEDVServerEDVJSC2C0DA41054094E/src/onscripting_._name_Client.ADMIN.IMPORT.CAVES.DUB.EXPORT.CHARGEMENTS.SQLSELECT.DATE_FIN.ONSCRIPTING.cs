/*
 * Runs a short stored script for one configuration variable. When the ONSCRIPTING variable's
 * Scripting flag is truthy, the script sets the sibling DATE_FIN variable's Value to today's date
 * with the time part dropped. The constructor links the instance to a server Variable, and
 * ValueFromScript is the entry point. ValueFromScript pushes a JScript stack frame, builds nine
 * helper script functions, stores them with its arguments in that frame's 15 local slots, and then
 * runs the script logic. Each helper is a static method that reads edvClient and edvJSData from
 * the enclosing frame's slots 0 and 2 and writes them back before returning, so the frame slots
 * and the C# locals stay in step around every call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;

    /// <summary>
    /// Derives from JSCVariable, which supplies the me field and the ValueFromScript method that
    /// this class overrides.
    /// </summary>
    [System.Serializable()] 
    public class __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {

        /// <summary>
        /// Script text for this variable; ValueFromScript carries out the same logic step by step,
        /// so an edit here needs the matching change there or the text stops describing what runs.
        /// </summary>
        public static   object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value = DateTime.Now.Date;\r\n}\r\n";
        public const    double  _edvjsc_time = 1.8331867016686097E+21;
        public static   int     _edvjsc_line = 43479;

        static __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING(){}

        private void InitializeMembers() {}

        /// <summary>
        /// Assigns v to me inside the equality test, so me is set even when the method returns
        /// early; a v that JScript equality treats as null skips the back-link below.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base() {
            InitializeMembers();
            if (Equality.JScriptEquals(this.me = v, System.DBNull.Value))
                return;
            // Stores this instance in the Variable's jscObject field, giving the Variable a
            // reference back to its script object.
            this.me.jscObject = this;
        }

        /// <summary>
        /// Copies values into the top stack frame's localVars by position, so values must follow
        /// the slot order declared in ValueFromScript (0 edvClient through 14 return value).
        /// Passing more than the frame's 15 slots throws an index error. The returned array is the
        /// frame's own localVars, so later writes to it change the frame.
        /// </summary>
        private static object[] StoreLocals(VsaEngine engine, object[] values) {
            object[] localVars = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
            for (int i = 0; i < values.Length; i++)
                localVars[i] = values[i];
            return localVars;
        }

        /// <summary>
        /// Returns whatever slot 14 holds at its last re-read; it starts as null and nothing shown
        /// writes that slot. The frame pushed here must stay on top of the engine stack for the
        /// whole body, because every helper locates its captured values through the parent of the
        /// current scope.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from the instance through INeedEngine; the same engine is passed to
            // every helper and late-bound call below.
            VsaEngine engine = ((INeedEngine) this).GetEngine();
            // Declares 15 named slots. The helpers read and write indexes 0 and 2 of this frame,
            // and StoreLocals writes all of them by index, so reordering this list breaks both.
            // The frame is popped in the finally block.
            StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
            object session, arguments, returnValue = null;
            try {
                // Each FunctionDeclaration binds a ScriptFunction to a static method of this class
                // by name ("EdvCodeLinked" here), gives its parameter names and slot list, and
                // keeps the JScript source text. Slots after the parameters name values captured
                // from the enclosing frame.
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{ "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // This is the only helper the body below calls. The others are built and stored so
                // that script code could reach them by name.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[]{ "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{ "varLinkName"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{ "varName"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{ "varName"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[]{ "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Unlike the other helpers, edvnew captures only edvClient, so EdvNew touches slot
                // 0 of the enclosing frame and not slot 2.
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[]{ "source", "newName"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[]{ "pvar", "args"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Its slot list adds toEval and a slot for the caught message, matching the locals
                // EdvDebugPause mirrors into its own frame around each eval.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{ "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:579", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // The late bindings name the Scripting and Value members. They are resolved at run
                // time against whatever object is later assigned to their obj field.
                LateBinding Scripting = new LateBinding("Scripting");
                LateBinding Value = new LateBinding("Value");
                // session takes edvClient.jsObject unless edvClient is JScript-null, in which case
                // it is null; arguments below follows the same rule with edvJSData.Arguments.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Publishes the current values into the frame before the call, so the helper,
                // reading its parent frame, sees this call's edvClient and edvJSData.
                object[] localVars = StoreLocals(engine, new object[]{ edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue });
                // edvar is called with only the name, so edvSender arrives empty and EdvVar
                // resolves the name through edvServer.edvar instead of a sender's indexer.
                object scriptingVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN.ONSCRIPTING"}, false, false, engine);
                // The frame is re-read after the call because the helper writes slots 0 and 2
                // back, and the C# locals are refreshed from it before they are used again.
                localVars = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client) localVars[0];
                edvSender = (EDV.EDVServer.Variable) localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
                session = localVars[12];
                arguments = localVars[13];
                returnValue = localVars[14];
                // The helper's result becomes the object whose Scripting member is read next.
                Scripting .obj = Convert.ToObject(scriptingVariable, engine);
                // JScript truthiness decides the branch. For example, a Scripting value of false,
                // 0, null or an empty string skips the update, while true or 1 runs it.
                if(Convert.ToBoolean(Scripting.GetNonMissingValue(), true))
{
                // The locals are stored again before the second call for the same reason as before
                // the first: the helper reads its captured values from this frame.
                localVars = StoreLocals(engine, new object[]{ edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue });
                object dateVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, engine);
                localVars = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client) localVars[0];
                edvSender = (EDV.EDVServer.Variable) localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
                session = localVars[12];
                arguments = localVars[13];
                returnValue = localVars[14];
                // The object returned for DATE_FIN receives the new value through a late-bound set
                // of its Value member.
                Value .obj = Convert.ToObject(dateVariable, engine);
                // DateTime.Now.Date is local time truncated to midnight; for example, a run at
                // 14:35 on some day stores 00:00 of that same day.
                Value.SetValue(System.DateTime.Now.Date);
                    }
              // The final store leaves the frame's slots matching the C# locals when the body
              // ends. Its returned array is not needed.
              StoreLocals(engine, new object[]{ edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue });
            }
            finally {
              // Popping in finally keeps the engine's scope stack balanced even when a lookup or
              // the Value setter throws. Without it, later scripts on this engine would see a
              // stale frame as their parent.
              engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// IsNested, HasThisObject and HasEngine make the engine pass the this object and the
        /// engine ahead of the script arguments. The method reads the value of the variable named
        /// pvarlink, converts it to a string through a late-bound ToString, and appends psubvar. It
        /// passes the result to edvServer.edvcode. For example, a Value of "A.B" with psubvar ".C"
        /// passes "A.B.C".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The top of the engine stack is this helper's own scope; its parent is
            // ValueFromScript's StackFrame, where slots 0 and 2 hold edvClient and edvJSData. The
            // casts fail if the helper runs without that frame as parent.
            ScriptObject activationScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) activationScope).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            ScriptObject activationScope0 = activationScope.GetParent();
          {
            object __jsRetVal_;
            LateBinding toStringCall = new LateBinding("ToString");
            toStringCall.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Convert.ToString with true applies JScript string conversion to the ToString result
            // before psubvar is appended.
            __jsRetVal_ = EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringCall.Call(new object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes the captured values back to the enclosing frame's slots 0 and 2;
            // ValueFromScript re-reads those slots after each call.
            ScriptObject activationScope1 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) activationScope1).localVars[0] = edvClient;
            ((StackFrame) activationScope1).localVars[2] = edvJSData;
            activationScope1.GetParent();
            return __jsRetVal_;
          }
        }

        /// <summary>
        /// A sender that is not JScript-null is looked up through its indexer. Otherwise the name
        /// goes to edvServer.edvar with the captured client and data. A DBNull or undefined sender
        /// therefore takes the edvServer path, like null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject activationScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) activationScope).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            ScriptObject activationScope0 = activationScope.GetParent();
          {
            EDV.EDVInterfaces.IVariable __jsRetVal_;
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
              __jsRetVal_ = edvSender[varName];
            else
              __jsRetVal_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            // Same write-back of slots 0 and 2 as in every helper, so the caller's re-read picks
            // up the captured values unchanged.
            ScriptObject activationScope1 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) activationScope1).localVars[0] = edvClient;
            ((StackFrame) activationScope1).localVars[2] = edvJSData;
            activationScope1.GetParent();
            return __jsRetVal_;
          }
        }

        /// <summary>
        /// Resolves a variable through two lookups: the first variable's Value, as a string, names
        /// the second. For example, if varLinkName "X" has Value "Y", the variable named "Y" is
        /// returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            ScriptObject activationScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) activationScope).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            ScriptObject activationScope0 = activationScope.GetParent();
          {
            EDV.EDVInterfaces.IVariable __jsRetVal_;
            LateBinding toStringCall = new LateBinding("ToString");
            toStringCall.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the same client and data as the first, so both names resolve
            // in the same context.
            __jsRetVal_ = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringCall.Call(new object[]{}, false, false, v), true), edvClient, edvJSData);
            ScriptObject activationScope1 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) activationScope1).localVars[0] = edvClient;
            ((StackFrame) activationScope1).localVars[2] = edvJSData;
            activationScope1.GetParent();
            return __jsRetVal_;
          }
        }

        /// <summary>
        /// Returns only the Value of the named variable. It has no sender form, so the name is
        /// always resolved through edvServer.edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            ScriptObject activationScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) activationScope).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            ScriptObject activationScope0 = activationScope.GetParent();
          {
            object __jsRetVal_;
            __jsRetVal_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject activationScope1 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) activationScope1).localVars[0] = edvClient;
            ((StackFrame) activationScope1).localVars[2] = edvJSData;
            activationScope1.GetParent();
            return __jsRetVal_;
          }
        }

        /// <summary>
        /// Reads the named variable's ValueSerialized. When its run-time type is an array,
        /// DBNull.Value (JScript null) is returned; otherwise the value is returned as read. For
        /// example, a byte array yields DBNull.Value, while a string comes back unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            ScriptObject activationScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) activationScope).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            ScriptObject activationScope0 = activationScope.GetParent();
          {
            object value, __jsRetVal_;
            LateBinding getTypeCall = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType is called late-bound on the wrapped value. Its result becomes the target of
            // the IsArray member read on the next line.
            getTypeCall.obj = Convert.ToObject(value, v);
            isArray.obj = Convert.ToObject(getTypeCall.Call(new object[]{}, false, false, v), v);
            // Convert.ToBoolean with true uses JScript truthiness on the IsArray result to pick
            // between DBNull.Value and the value itself.
            if(Convert.ToBoolean(isArray.GetNonMissingValue(), true))
              __jsRetVal_ = System.DBNull.Value;
            else
              __jsRetVal_ = value;
            ScriptObject activationScope1 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) activationScope1).localVars[0] = edvClient;
            ((StackFrame) activationScope1).localVars[2] = edvJSData;
            activationScope1.GetParent();
            return __jsRetVal_;
          }
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject activationScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) activationScope).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            ScriptObject activationScope0 = activationScope.GetParent();
          {
            string __jsRetVal_;
            // Same sender-or-global rule as EdvVar, but only the resolved setting's Name is returned.
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
              __jsRetVal_ = edvSender[varName].Name;
            else
              __jsRetVal_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            ScriptObject activationScope1 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) activationScope1).localVars[0] = edvClient;
            ((StackFrame) activationScope1).localVars[2] = edvJSData;
            activationScope1.GetParent();
            return __jsRetVal_;
          }
        }

        /// <summary>
        /// A null newName returns the variable built by Variable.FromModel from source. Otherwise
        /// that variable is handed to edvClient.Clone with newName and the clone is returned. The
        /// script text tests for undefined, while this method tests for null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            ScriptObject activationScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) activationScope).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            ScriptObject activationScope0 = activationScope.GetParent();
          {
            EDV.EDVInterfaces.IVariable __jsRetVal_;
            if(newName == null)
              __jsRetVal_ = EDV.EDVServer.Variable.FromModel(source);
            else
              __jsRetVal_ = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            ScriptObject activationScope1 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) activationScope1).localVars[0] = edvClient;
            activationScope1.GetParent();
            return __jsRetVal_;
          }
        }

        /// <summary>
        /// A non-null args is wrapped in a new EDVJSData for this one call only. With no args, the
        /// caller's own edvJSData is passed through. The slot 2 written back afterwards is the
        /// captured value, not the new wrapper.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            ScriptObject activationScope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) activationScope).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            ScriptObject activationScope0 = activationScope.GetParent();
          {
            object __jsRetVal_;
            __jsRetVal_ = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            ScriptObject activationScope1 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) activationScope1).localVars[0] = edvClient;
            ((StackFrame) activationScope1).localVars[2] = edvJSData;
            activationScope1.GetParent();
            return __jsRetVal_;
          }
        }

        /// <summary>
        /// HasStackFrame gives this helper its own frame, whose seven slots mirror its locals, in
        /// addition to reading edvJSData from slot 2 of the enclosing frame. The method loops on
        /// EDVDebug.Pause. Each non-null string it returns is evaluated, and the result, or an
        /// error text, becomes localValues for the next Pause. A null return ends the loop.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null, returnValue = null;
            string toEval;
            ScriptObject activationScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) activationScope).localVars[2];
            ScriptObject activationScope0 = activationScope.GetParent();
          {
            // The debug id is 0 when edvJSData is JScript-null. A thisObject that is null,
            // undefined or DBNull is replaced by the helper's own this object.
            while((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null) {
              try {
                // Slot 2 of the enclosing frame is written before the eval, so evaluated text that
                // reads edvJSData from that scope sees the current value.
                ScriptObject activationScope1 = v.ScriptObjectStackTop().GetParent();
                ((StackFrame) activationScope1).localVars[2] = edvJSData;
                activationScope1.GetParent();
                // Copies every local into this helper's frame so the evaluated text can read and
                // assign them by name; the order matches the slot list declared for edvDebugPause.
                object[] frameVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                frameVars[0] = line;
                frameVars[1] = localValues;
                frameVars[2] = thisObject;
                frameVars[3] = toEval;
                frameVars[4] = msg;
                frameVars[5] = returnValue;
                frameVars[6] = edvJSData;
                object __jsRetVal_;
                // The text runs against the engine's current scope, which is this helper's frame,
                // so names resolve first to the slots just written.
                __jsRetVal_ = Eval.JScriptEvaluate(toEval, v);
                ScriptObject activationScope2 = v.ScriptObjectStackTop().GetParent();
                // edvJSData is re-read from the enclosing frame because the evaluated text may
                // have assigned it there.
                edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) activationScope2).localVars[2];
                activationScope2.GetParent();
                frameVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                line = (int) Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);
                localValues = frameVars[1];
                thisObject = frameVars[2];
                toEval = Convert.ToString(frameVars[3], true);
                msg = frameVars[4];
                returnValue = frameVars[5];
                edvJSData = (EDV.EDVServer.EDVJSData) frameVars[6];
                // The eval result replaces localValues last, overriding any assignment the
                // evaluated text made to localValues.
                localValues = __jsRetVal_;
              }
              catch(System.Exception _try_var) {
                // Any exception becomes a JScript value, and localValues becomes "Error : " plus
                // its text. The loop then continues, so the error is sent with the next Pause
                // instead of ending the session.
                msg = Try.JScriptExceptionValue(_try_var, v);
                localValues = "Error : " + Convert.ToString(msg, true);
              }
            }
            // After the loop ends, the enclosing frame's slot 2 and this helper's own frame are
            // updated one last time from the C# locals.
            ScriptObject activationScope3 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) activationScope3).localVars[2] = edvJSData;
            activationScope3.GetParent();
            object[] finalVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
            return;
          }
        }
    }
}
