/*
 * Runs when a server variable is checked: if the OPEN variable is changing and the sender's value
 * is truthy, it sets WRITECONTENT to true, writes the ARGUMENTS variable's Script back onto
 * itself, splits that variable's value on single spaces, and creates the directory named by the
 * third part if it is missing. ValueFromScript carries out these steps in the same order as the
 * script text held in _edvjsc_source. ValueFromScript pushes a stack frame with sixteen slots and
 * builds nine ScriptFunction objects, each backed by one of the static methods below. Every
 * late-bound call is wrapped in an exchange: the C# locals are copied into the frame slots before
 * the call and read back after it. The static helpers find edvClient in slot 0 and edvJSData in
 * slot 2 of that parent frame and write both back before returning. The frame is popped in a
 * finally block, so it is removed even when a lookup, split, index or directory call throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Handler attached to one server variable through base.me. The constructor links that variable
    /// back to this instance, and ValueFromScript is the override that performs the handler's work
    /// when the server invokes it.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING : JSCVariable
    {
        /// <summary>
        /// Holds the script text whose statements ValueFromScript performs. It is assigned once by
        /// the static constructor, and no method in this class reads it.
        /// </summary>
        public static object _edvjsc_source;
        /// <summary>
        /// Fixed double constant. No method in this class reads it.
        /// </summary>
        public const double _edvjsc_time = 1.833186701668291e+21;
        /// <summary>
        /// Assigned a fixed value once by the static constructor and not read by any method in this
        /// class.
        /// </summary>
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once, before the type is first used, so both static fields hold their values before
        /// any instance exists.
        /// </summary>
        static __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING()
        {
            // Each statement in this text maps to one block of ValueFromScript: the condition, the
            // WRITECONTENT assignment, the Script self-assignment, the read of Value, the Split,
            // the Exists test and the CreateDirectory call. The escaped \r\n and \t sequences are
            // only line breaks and indentation inside the stored text.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPEN\").Changing && edvSender.Value) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.WRITECONTENT\").Value = true;\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS\").Script = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS\").Script;\r\n\tvar args = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS\").Value;\r\n\targs = args.Split(\" \");\r\n\tif(!Directory.Exists(args[2]))\r\n\t\tDirectory.CreateDirectory(args[2]);\r\n}\r\n";
            _edvjsc_line = 41148;
        }

        /// <summary>
        /// Has an empty body. The constructor calls it before anything else, so per-instance setup
        /// added here runs before base.me is assigned.
        /// </summary>
        private void InitializeInstance()
        {
        }

        /// <summary>
        /// Casts this instance to INeedEngine to reach the script engine held by the base class.
        /// Every frame push, late-bound call, conversion and the final pop in ValueFromScript goes
        /// through the engine returned here.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine GetEngine()
        {
            return ((Microsoft.JScript.INeedEngine)this).GetEngine();
        }

        /// <summary>
        /// Returns the slot array of whichever stack frame is on top of the engine's script-object
        /// stack. Inside ValueFromScript that is the sixteen-slot frame pushed at its start.
        /// ValueFromScript calls this again before every slot exchange instead of keeping a single
        /// array.
        /// </summary>
        private object[] GetTopLocalVars()
        {
            return ((Microsoft.JScript.StackFrame)this.GetEngine().ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Supplies the 'this' value that ValueFromScript passes to LateBinding.CallValue when it
        /// invokes the edvar function and indexes into args. It is taken from the activation object
        /// currently on top of the engine's stack.
        /// </summary>
        private object GetDefaultThisObject()
        {
            return ((Microsoft.JScript.IActivationObject)this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Binds the handler to variable v. Creating an instance has no other effect, and the
        /// client argument is not used here.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base()
        {
            // Runs before base.me is set, so InitializeInstance cannot see the bound variable.
            this.InitializeInstance();
            // Assigns base.me inside the comparison, so base.me holds v whichever branch is taken.
            // The comparison uses JScript equality against DBNull.Value.
            if ((Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value) == true))
            {
                // When v compares equal to DBNull.Value, the variable is kept in base.me but its
                // jscObject is left unset.
                return;
            }
            // Back-link from the variable to this handler. It is only set when v passed the DBNull
            // test above.
            base.me.jscObject = this;
        }

        /// <summary>
        /// Does the handler's work and returns returnValue. That starts as null and is only
        /// refreshed from slot 15, which this method itself fills from returnValue. The local
        /// edvSender is the variable that triggered the call, and its Value is one half of the
        /// guard condition. The other half is the Changing flag of the OPEN variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Pushes the frame the script functions and the debug helper read from. Slot layout: 0
            // edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the nine helper functions, 12 session,
            // 13 arguments, 14 args, 15 return value. Every slot index used later in this method
            // and in the static helpers must match this order.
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
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, this.GetEngine());
            // session, arguments, args and returnValue mirror slots 12 to 15. They are copied in
            // and out around every call so the frame and the C# locals stay equal.
            object session;
            object arguments;
            object args = null;
            object returnValue = null;
            // Everything between the push and the pop is inside this try, so the finally block
            // pops the frame on both normal exit and an exception.
            try
            {
                // Builds the script function edvcodelinked and binds it to the static method
                // EdvCodeLinked. It takes the parameters pvarlink and psubvar, and the text given
                // is its script source. It is stored in slot 3 but not called by this handler.
                Microsoft.JScript.ScriptFunction edvCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                        "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() +" +
                        " psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                // Builds the edvar function, backed by the static method Edvar. It is the only
                // helper this handler calls: every variable lookup below goes through it by name.
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                        "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer" +
                        ".edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                // Builds edvarlinked, backed by EdvarLinked. It resolves a variable whose value is
                // the name of another variable. It is stored in slot 5 and not called here.
                Microsoft.JScript.ScriptFunction edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                        "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.T" +
                        "oString(), edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                // Builds edvarvalue, backed by EdvarValue. It returns a named variable's Value
                // directly. It is stored in slot 6 and not called here.
                Microsoft.JScript.ScriptFunction edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, this.GetEngine());
                // Builds edvarvalueserialized, backed by EdvarValueSerialized. It has an extra
                // local slot for the intermediate value. It is stored in slot 7 and not called
                // here.
                Microsoft.JScript.ScriptFunction edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edva" +
                        "r(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray" +
                        ")\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, this.GetEngine());
                // Builds edvarname, backed by EdvarName. It returns only the Name of the resolved
                // variable. It is stored in slot 8 and not called here.
                Microsoft.JScript.ScriptFunction edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                        "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edv" +
                        "Server.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, this.GetEngine());
                // Builds edvnew, backed by EdvNew. Its local list has no edvJSData entry because
                // EdvNew only reads edvClient from the parent frame.
                Microsoft.JScript.ScriptFunction edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
                        "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\tretur" +
                        "n edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, this.GetEngine());
                // Builds edvcode, backed by EdvCode. It runs the code of a variable with either
                // the caller's data or new data made from args. It is stored in slot 10 and not
                // called here.
                Microsoft.JScript.ScriptFunction edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
                        "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData :" +
                        " new EDVJSData(args));\r\n\t\t\t}", null, this.GetEngine());
                // Builds edvDebugPause, backed by EdvDebugPause. It is the only declaration passed
                // true as its first flag. Its local list adds toEval and a slot for the caught
                // message, matching the seven-slot frame that EdvDebugPause fills in.
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:547", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
                        "\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == n" +
                        "ull ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || this" +
                        "Object == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = ev" +
                        "al(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg;" +
                        " }\r\n\t\t\t}", null, this.GetEngine());
                // Each LateBinding names a member that is resolved at run time on whatever object
                // is later put into its obj field. There are two separate Script bindings because
                // the statement both reads Script from one lookup and writes Script through
                // another.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding writeContentValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding targetScriptBinding = new Microsoft.JScript.LateBinding("Script");
                Microsoft.JScript.LateBinding sourceScriptBinding = new Microsoft.JScript.LateBinding("Script");
                Microsoft.JScript.LateBinding argumentsValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding splitBinding = new Microsoft.JScript.LateBinding("Split");
                // Exposes the client's jsObject to script code through slot 12, or null when
                // edvClient compares equal to DBNull.Value. The handler's own logic never reads
                // it.
                session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) != true) ? edvClient.jsObject : null;
                // Exposes edvJSData.Arguments through slot 13, or null when edvJSData compares
                // equal to DBNull.Value. This is unrelated to the args local, which later holds
                // the ARGUMENTS value and its split parts.
                arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) != true) ? edvJSData.Arguments : null;
                // Both names refer to one binding object: setting obj through changingTarget
                // decides what changingGetter reads. Every getter/target and setter/target pair
                // below follows the same pattern.
                Microsoft.JScript.LateBinding changingGetter = changingBinding;
                Microsoft.JScript.LateBinding changingTarget = changingBinding;
                // Copies the current locals into the frame before the call, so the Edvar helper
                // reads this edvClient and edvJSData from slots 0 and 2.
                object[] localVars = this.GetTopLocalVars();
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvCodeLinkedFunction;
                localVars[4] = edvarFunction;
                localVars[5] = edvarLinkedFunction;
                localVars[6] = edvarValueFunction;
                localVars[7] = edvarValueSerializedFunction;
                localVars[8] = edvarNameFunction;
                localVars[9] = edvNewFunction;
                localVars[10] = edvCodeFunction;
                localVars[11] = edvDebugPauseFunction;
                localVars[12] = session;
                localVars[13] = arguments;
                localVars[14] = args;
                localVars[15] = returnValue;
                // Calls the edvar script function with only the variable name, so no sender
                // argument is passed. Edvar then resolves the name through edvServer.edvar with
                // the client and data from the frame.
                object openVariable = Microsoft.JScript.LateBinding.CallValue(this.GetDefaultThisObject(), edvarFunction, new object[] {
                            ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPEN"}, false, false, this.GetEngine());
                // Reads the slots back, because the helper writes edvClient and edvJSData back
                // into the frame before it returns.
                localVars = this.GetTopLocalVars();
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                session = localVars[12];
                arguments = localVars[13];
                args = localVars[14];
                returnValue = localVars[15];
                // Points the Changing binding at the OPEN variable found above. Convert.ToObject
                // wraps the result so the member can be looked up on it.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(openVariable, this.GetEngine());
                // Both operands use JScript truthiness, and the second is only evaluated when
                // Changing is truthy. Example: Changing true and edvSender.Value 1 run the block;
                // Changing true and edvSender.Value 0 skip it, and the method returns after the
                // closing slot write.
                if ((Microsoft.JScript.Convert.ToBoolean(changingGetter.GetNonMissingValue(), true) == true)
                    && Microsoft.JScript.Convert.ToBoolean(edvSender.Value, true))
                {
                    // The Value binding for WRITECONTENT is used only for a write: the setter and
                    // target names refer to the same binding object.
                    Microsoft.JScript.LateBinding writeContentSetter = writeContentValueBinding;
                    Microsoft.JScript.LateBinding writeContentTarget = writeContentValueBinding;
                    localVars = this.GetTopLocalVars();
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvCodeLinkedFunction;
                    localVars[4] = edvarFunction;
                    localVars[5] = edvarLinkedFunction;
                    localVars[6] = edvarValueFunction;
                    localVars[7] = edvarValueSerializedFunction;
                    localVars[8] = edvarNameFunction;
                    localVars[9] = edvNewFunction;
                    localVars[10] = edvCodeFunction;
                    localVars[11] = edvDebugPauseFunction;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = args;
                    localVars[15] = returnValue;
                    // Looks up WRITECONTENT through edvar, with the same slot exchange around the
                    // call as for OPEN.
                    object writeContentVariable = Microsoft.JScript.LateBinding.CallValue(this.GetDefaultThisObject(), edvarFunction, new object[] {
                                ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.WRITECONTENT"}, false, false, this.GetEngine());
                    localVars = this.GetTopLocalVars();
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    args = localVars[14];
                    returnValue = localVars[15];
                    // Binds Value to the WRITECONTENT variable before the write.
                    writeContentTarget.obj = Microsoft.JScript.Convert.ToObject(writeContentVariable, this.GetEngine());
                    // Sets WRITECONTENT's Value to true through the late-bound setter, matching
                    // the first statement inside the script's if block.
                    writeContentSetter.SetValue(true);
                    // This binding is the left-hand side of the Script self-assignment. Its object
                    // is looked up before the right-hand side, the same left-to-right order the
                    // script statement uses.
                    Microsoft.JScript.LateBinding targetScriptSetter = targetScriptBinding;
                    Microsoft.JScript.LateBinding targetScriptTarget = targetScriptBinding;
                    localVars = this.GetTopLocalVars();
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvCodeLinkedFunction;
                    localVars[4] = edvarFunction;
                    localVars[5] = edvarLinkedFunction;
                    localVars[6] = edvarValueFunction;
                    localVars[7] = edvarValueSerializedFunction;
                    localVars[8] = edvarNameFunction;
                    localVars[9] = edvNewFunction;
                    localVars[10] = edvCodeFunction;
                    localVars[11] = edvDebugPauseFunction;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = args;
                    localVars[15] = returnValue;
                    // First of three separate edvar lookups of ARGUMENTS. Each one calls the
                    // helper again instead of reusing an earlier result.
                    object targetArgumentsVariable = Microsoft.JScript.LateBinding.CallValue(this.GetDefaultThisObject(), edvarFunction, new object[] {
                                ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS"}, false, false, this.GetEngine());
                    localVars = this.GetTopLocalVars();
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    args = localVars[14];
                    returnValue = localVars[15];
                    // The target of the Script write is this first ARGUMENTS lookup.
                    targetScriptTarget.obj = Microsoft.JScript.Convert.ToObject(targetArgumentsVariable, this.GetEngine());
                    // The source of the Script read is a second, independent ARGUMENTS lookup.
                    Microsoft.JScript.LateBinding sourceScriptGetter = sourceScriptBinding;
                    Microsoft.JScript.LateBinding sourceScriptTarget = sourceScriptBinding;
                    localVars = this.GetTopLocalVars();
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvCodeLinkedFunction;
                    localVars[4] = edvarFunction;
                    localVars[5] = edvarLinkedFunction;
                    localVars[6] = edvarValueFunction;
                    localVars[7] = edvarValueSerializedFunction;
                    localVars[8] = edvarNameFunction;
                    localVars[9] = edvNewFunction;
                    localVars[10] = edvCodeFunction;
                    localVars[11] = edvDebugPauseFunction;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = args;
                    localVars[15] = returnValue;
                    // Second ARGUMENTS lookup, used only to read its current Script.
                    object sourceArgumentsVariable = Microsoft.JScript.LateBinding.CallValue(this.GetDefaultThisObject(), edvarFunction, new object[] {
                                ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS"}, false, false, this.GetEngine());
                    localVars = this.GetTopLocalVars();
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    args = localVars[14];
                    returnValue = localVars[15];
                    sourceScriptTarget.obj = Microsoft.JScript.Convert.ToObject(sourceArgumentsVariable, this.GetEngine());
                    // Reads Script from the second lookup and assigns it to Script on the first.
                    // The stored value is the text that was already there, so any effect depends
                    // on the Script setter of the variable.
                    targetScriptSetter.SetValue(sourceScriptGetter.GetNonMissingValue());
                    // Binding for reading ARGUMENTS' Value into args.
                    Microsoft.JScript.LateBinding argumentsValueGetter = argumentsValueBinding;
                    Microsoft.JScript.LateBinding argumentsValueTarget = argumentsValueBinding;
                    localVars = this.GetTopLocalVars();
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvCodeLinkedFunction;
                    localVars[4] = edvarFunction;
                    localVars[5] = edvarLinkedFunction;
                    localVars[6] = edvarValueFunction;
                    localVars[7] = edvarValueSerializedFunction;
                    localVars[8] = edvarNameFunction;
                    localVars[9] = edvNewFunction;
                    localVars[10] = edvCodeFunction;
                    localVars[11] = edvDebugPauseFunction;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = args;
                    localVars[15] = returnValue;
                    // Third ARGUMENTS lookup, used to read Value.
                    object argumentsVariable = Microsoft.JScript.LateBinding.CallValue(this.GetDefaultThisObject(), edvarFunction, new object[] {
                                ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.ARGUMENTS"}, false, false, this.GetEngine());
                    localVars = this.GetTopLocalVars();
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    args = localVars[14];
                    returnValue = localVars[15];
                    argumentsValueTarget.obj = Microsoft.JScript.Convert.ToObject(argumentsVariable, this.GetEngine());
                    // args now holds the raw ARGUMENTS value. It is pushed into slot 14 before the
                    // Split call so the frame stays current.
                    args = argumentsValueGetter.GetNonMissingValue();
                    localVars = this.GetTopLocalVars();
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvCodeLinkedFunction;
                    localVars[4] = edvarFunction;
                    localVars[5] = edvarLinkedFunction;
                    localVars[6] = edvarValueFunction;
                    localVars[7] = edvarValueSerializedFunction;
                    localVars[8] = edvarNameFunction;
                    localVars[9] = edvNewFunction;
                    localVars[10] = edvCodeFunction;
                    localVars[11] = edvDebugPauseFunction;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = args;
                    localVars[15] = returnValue;
                    // Split is resolved at run time on the args value, so it must have a callable
                    // Split member that accepts the single-space string.
                    splitBinding.obj = Microsoft.JScript.Convert.ToObject(args, this.GetEngine());
                    // Splits on one space character. Example: "a b D:\Dumps" gives ["a", "b",
                    // "D:\Dumps"] and index 2 is the path. With "a  b c" (two spaces) an empty
                    // entry appears, so the parts are ["a", "", "b", "c"] and index 2 is "b".
                    object splitResult = splitBinding.Call(new object[] {
                                " "}, false, false, this.GetEngine());
                    localVars = this.GetTopLocalVars();
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    args = localVars[14];
                    returnValue = localVars[15];
                    // args is replaced by the split result, so every later index into args works
                    // on the array rather than the original value.
                    args = splitResult;
                    // The same slot values are written twice in a row here before the index call
                    // below.
                    localVars = this.GetTopLocalVars();
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvCodeLinkedFunction;
                    localVars[4] = edvarFunction;
                    localVars[5] = edvarLinkedFunction;
                    localVars[6] = edvarValueFunction;
                    localVars[7] = edvarValueSerializedFunction;
                    localVars[8] = edvarNameFunction;
                    localVars[9] = edvNewFunction;
                    localVars[10] = edvCodeFunction;
                    localVars[11] = edvDebugPauseFunction;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = args;
                    localVars[15] = returnValue;
                    localVars = this.GetTopLocalVars();
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvCodeLinkedFunction;
                    localVars[4] = edvarFunction;
                    localVars[5] = edvarLinkedFunction;
                    localVars[6] = edvarValueFunction;
                    localVars[7] = edvarValueSerializedFunction;
                    localVars[8] = edvarNameFunction;
                    localVars[9] = edvNewFunction;
                    localVars[10] = edvCodeFunction;
                    localVars[11] = edvDebugPauseFunction;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = args;
                    localVars[15] = returnValue;
                    // Indexes args at 2; the true flag makes CallValue act as a bracket access.
                    // The element is converted to a string for the Exists test. The array must
                    // have at least three entries for this index to name a part.
                    string pathToCheck = Microsoft.JScript.Convert.ToString(Microsoft.JScript.LateBinding.CallValue(this.GetDefaultThisObject(), args, new object[] {
                                    2}, false, true, this.GetEngine()), true);
                    localVars = this.GetTopLocalVars();
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    args = localVars[14];
                    returnValue = localVars[15];
                    // Directory.Exists returns false for a path that does not exist and also for
                    // one it cannot check, so both cases lead to the create branch.
                    bool directoryExists = System.IO.Directory.Exists(pathToCheck);
                    localVars = this.GetTopLocalVars();
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    args = localVars[14];
                    returnValue = localVars[15];
                    // The directory is only created when the Exists test returned false.
                    if ((directoryExists == false))
                    {
                        localVars = this.GetTopLocalVars();
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvCodeLinkedFunction;
                        localVars[4] = edvarFunction;
                        localVars[5] = edvarLinkedFunction;
                        localVars[6] = edvarValueFunction;
                        localVars[7] = edvarValueSerializedFunction;
                        localVars[8] = edvarNameFunction;
                        localVars[9] = edvNewFunction;
                        localVars[10] = edvCodeFunction;
                        localVars[11] = edvDebugPauseFunction;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = args;
                        localVars[15] = returnValue;
                        localVars = this.GetTopLocalVars();
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvCodeLinkedFunction;
                        localVars[4] = edvarFunction;
                        localVars[5] = edvarLinkedFunction;
                        localVars[6] = edvarValueFunction;
                        localVars[7] = edvarValueSerializedFunction;
                        localVars[8] = edvarNameFunction;
                        localVars[9] = edvNewFunction;
                        localVars[10] = edvCodeFunction;
                        localVars[11] = edvDebugPauseFunction;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = args;
                        localVars[15] = returnValue;
                        // Indexes args at 2 again instead of reusing pathToCheck. The script reads
                        // args[2] once in the test and again in the call, and this keeps both
                        // reads.
                        string pathToCreate = Microsoft.JScript.Convert.ToString(Microsoft.JScript.LateBinding.CallValue(this.GetDefaultThisObject(), args, new object[] {
                                        2}, false, true, this.GetEngine()), true);
                        localVars = this.GetTopLocalVars();
                        edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                        edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                        session = localVars[12];
                        arguments = localVars[13];
                        args = localVars[14];
                        returnValue = localVars[15];
                        // CreateDirectory also creates any missing parent directories along the
                        // path. It is not called when the directory already exists.
                        System.IO.Directory.CreateDirectory(pathToCreate);
                        localVars = this.GetTopLocalVars();
                        edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                        edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                        session = localVars[12];
                        arguments = localVars[13];
                        args = localVars[14];
                        returnValue = localVars[15];
                    }
                }
                // Final write of all sixteen slots, done whether or not the if block ran. It
                // leaves the frame matching the locals before the finally block pops it.
                localVars = this.GetTopLocalVars();
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvCodeLinkedFunction;
                localVars[4] = edvarFunction;
                localVars[5] = edvarLinkedFunction;
                localVars[6] = edvarValueFunction;
                localVars[7] = edvarValueSerializedFunction;
                localVars[8] = edvarNameFunction;
                localVars[9] = edvNewFunction;
                localVars[10] = edvCodeFunction;
                localVars[11] = edvDebugPauseFunction;
                localVars[12] = session;
                localVars[13] = arguments;
                localVars[14] = args;
                localVars[15] = returnValue;
            }
            finally
            {
                // Pops the frame pushed at the start of this method so the engine's stack is
                // balanced for the next caller.
                this.GetEngine().PopScriptObject();
            }
            // Returns returnValue, which stays null unless slot 15 is changed while this method
            // runs.
            return returnValue;
        }

        /// <summary>
        /// Backs edvcodelinked. The value of the variable named by pvarlink is taken as text,
        /// psubvar is appended, and the combined name is run through edvServer.edvcode. Example: if
        /// pvarlink's variable holds ".A.B" and psubvar is ".C", the code of ".A.B.C" runs. It
        /// reads edvClient and edvJSData from slots 0 and 2 of the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The top of the stack is this function's own activation, and its parent is the frame
            // of the enclosing handler. That is where slots 0 and 2 are read from.
            Microsoft.JScript.ScriptObject parentVarObj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parentVarObj).localVars;
            object @return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parentVarObj.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Targets ToString at the linked variable's Value, so non-string values become text
            // before the concatenation.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // The ToString result is converted to a string and joined directly with psubvar, with
            // no separator added.
            @return = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // After the call, edvClient and edvJSData are written back into the parent frame's
            // slots 0 and 2. The caller reads them back again after each call.
            Microsoft.JScript.ScriptObject parentVarObjAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((Microsoft.JScript.StackFrame)parentVarObjAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentVarObjAfter.GetParent();
            return @return;
        }

        /// <summary>
        /// Backs edvar. With a sender, the name is looked up through the sender's indexer. Without
        /// one, the name goes to edvServer.edvar with the client and data from the enclosing frame.
        /// The handler above always takes the second path, because it passes no sender.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentVarObj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parentVarObj).localVars;
            EDV.EDVInterfaces.IVariable @return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parentVarObj.GetParent();
            // JScript equality treats both null and a missing argument as equal to null, so either
            // sends the lookup to the server.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true))
            {
                @return = edvSender[varName];
            }
            else
            {
                @return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject parentVarObjAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((Microsoft.JScript.StackFrame)parentVarObjAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentVarObjAfter.GetParent();
            return @return;
        }

        /// <summary>
        /// Backs edvarlinked. It reads the Value of the variable named varLinkName, turns it into
        /// text and looks up the variable with that name. Example: if varLinkName's variable holds
        /// ".X.Y", the result is the variable ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parentVarObj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parentVarObj).localVars;
            EDV.EDVInterfaces.IVariable @return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parentVarObj.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup only supplies a name. Its Value goes through a late-bound ToString
            // before the second edvServer.edvar lookup.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            @return = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentVarObjAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((Microsoft.JScript.StackFrame)parentVarObjAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentVarObjAfter.GetParent();
            return @return;
        }

        /// <summary>
        /// Backs edvarvalue. It resolves the name through edvServer.edvar and returns that
        /// variable's Value, with the same read and write-back of slots 0 and 2 as the other
        /// helpers.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentVarObj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parentVarObj).localVars;
            object @return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parentVarObj.GetParent();
            @return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parentVarObjAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((Microsoft.JScript.StackFrame)parentVarObjAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentVarObjAfter.GetParent();
            return @return;
        }

        /// <summary>
        /// Backs edvarvalueserialized. It returns the named variable's ValueSerialized unless its
        /// run-time type is an array, in which case it returns DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentVarObj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parentVarObj).localVars;
            object @return;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parentVarObj.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // @return first holds the serialized value, and result holds what is actually
            // returned.
            @return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayGetter = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(@return, v);
            // Calls GetType on the serialized value late-bound, then points the IsArray binding at
            // the resulting Type.
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // A truthy IsArray maps the result to DBNull.Value. Any other value is returned
            // unchanged.
            result = (Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true) == true) ? System.DBNull.Value : @return;
            Microsoft.JScript.ScriptObject parentVarObjAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((Microsoft.JScript.StackFrame)parentVarObjAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentVarObjAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Backs edvarname. It returns the Name of the variable found through the sender's indexer
        /// when a sender is given, and otherwise of the one found through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentVarObj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parentVarObj).localVars;
            string @return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parentVarObj.GetParent();
            // Same null test as Edvar, so a missing sender argument also takes the server path.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true))
            {
                @return = edvSender[varName].Name;
            }
            else
            {
                @return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parentVarObjAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((Microsoft.JScript.StackFrame)parentVarObjAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentVarObjAfter.GetParent();
            return @return;
        }

        /// <summary>
        /// Backs edvnew. It builds a variable from source with Variable.FromModel and, when newName
        /// is given, hands it to edvClient.Clone under that name. It reads and writes back only
        /// slot 0, since it does not need edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parentVarObj = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable @return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parentVarObj).localVars[0]));
            parentVarObj.GetParent();
            // A null newName, which includes the argument being left out in script, returns the
            // FromModel result without cloning.
            if ((newName == null))
            {
                @return = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                @return = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject parentVarObjAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((Microsoft.JScript.StackFrame)parentVarObjAfter).localVars;
            localVarsAfter[0] = edvClient;
            parentVarObjAfter.GetParent();
            return @return;
        }

        /// <summary>
        /// Backs edvcode. It runs the code of pvar through edvServer.edvcode. When args is
        /// supplied, a new EDVJSData made from args replaces the caller's edvJSData for that call.
        /// Otherwise the caller's data from slot 2 is passed on.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentVarObj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parentVarObj).localVars;
            object @return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parentVarObj.GetParent();
            // Only the data passed to this call changes. The edvJSData written back into the
            // parent frame below is still the caller's original one.
            @return = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject parentVarObjAfter = v.ScriptObjectStackTop().GetParent();
            object[] localVarsAfter = ((Microsoft.JScript.StackFrame)parentVarObjAfter).localVars;
            localVarsAfter[0] = edvClient;
            localVarsAfter[2] = edvJSData;
            parentVarObjAfter.GetParent();
            return @return;
        }

        /// <summary>
        /// Backs edvDebugPause. It hands control to EDVDebug.Pause repeatedly. Each non-null string
        /// returned is evaluated in the engine, and the result, or an error text, becomes the
        /// localValues for the next pause. The loop ends when Pause returns null. It has its own
        /// stack frame with seven slots, so evaluated code can read and change its locals.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            // errorValue and returnValue mirror slots 4 and 5 of this function's own frame. They
            // are copied in and out around each evaluation.
            object errorValue = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentVarObj = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only edvJSData is taken from the enclosing frame. It supplies the debug id passed to
            // Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parentVarObj).localVars[2]));
            parentVarObj.GetParent();
            // The debug id is 0 when edvJSData compares equal to DBNull.Value. The this-object
            // passed is @this whenever thisObject is null or DBNull.Value. Example: a first call
            // with localValues L pauses; if Pause returns "x+1", the value of x+1 is shown at the
            // next pause.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) != true) ? edvJSData.edvDebugId : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) == true) 
                        || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) == true)) ? @this : thisObject)) != null)
            {
                try
                {
                    // Before evaluating, edvJSData is written to slot 2 of the enclosing frame and
                    // all seven locals to this frame, so the evaluated text sees current values.
                    Microsoft.JScript.ScriptObject parentBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)parentBeforeEval).localVars[2] = edvJSData;
                    parentBeforeEval.GetParent();
                    // Slot order here matches the local list given when edvDebugPause was built:
                    // line, localValues, thisObject, toEval, the message slot, return value,
                    // edvJSData.
                    object[] ownLocalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownLocalVars[0] = line;
                    ownLocalVars[1] = localValues;
                    ownLocalVars[2] = thisObject;
                    ownLocalVars[3] = toEval;
                    ownLocalVars[4] = errorValue;
                    ownLocalVars[5] = returnValue;
                    ownLocalVars[6] = edvJSData;
                    // Evaluates the text returned by Pause against this engine, so it runs with
                    // this function's frame on top of the stack.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject parentAfterEval = v.ScriptObjectStackTop().GetParent();
                    // Evaluated code may have changed the slots, so edvJSData and every local are
                    // read back before the next Pause.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parentAfterEval).localVars[2]));
                    parentAfterEval.GetParent();
                    object[] restoredLocalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(restoredLocalVars[0], System.TypeCode.Int32, false);
                    localValues = restoredLocalVars[1];
                    thisObject = restoredLocalVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(restoredLocalVars[3], true);
                    errorValue = restoredLocalVars[4];
                    returnValue = restoredLocalVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocalVars[6]));
                    // The evaluation result overrides the localValues just read back. It becomes
                    // what the next Pause call receives.
                    localValues = evalResult;
                }
                catch (System.Exception exception)
                {
                    // Any exception from the evaluation is turned into its JScript value, and the
                    // text "Error : " plus that value is shown at the next pause instead of a
                    // result.
                    errorValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(errorValue, true));
                }
            }
            // After the loop, the final locals are written to both frames, matching the write done
            // before each evaluation.
            Microsoft.JScript.ScriptObject parentVarObjAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parentVarObjAfter).localVars[2] = edvJSData;
            parentVarObjAfter.GetParent();
            object[] finalLocalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalLocalVars[0] = line;
            finalLocalVars[1] = localValues;
            finalLocalVars[2] = thisObject;
            finalLocalVars[3] = toEval;
            finalLocalVars[4] = errorValue;
            finalLocalVars[5] = returnValue;
            finalLocalVars[6] = edvJSData;
        }
    }
}
