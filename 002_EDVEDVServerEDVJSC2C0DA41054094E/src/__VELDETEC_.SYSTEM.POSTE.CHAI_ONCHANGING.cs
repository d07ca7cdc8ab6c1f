/*
 * Runs the script held in _edvjsc_source whenever a variable change is processed. When the
 * .{VELDETEC}.SYSTEM.POSTE.CHAI variable reports Changing, the script selects rows from the CHAIS
 * value that match the current client and chai and have a non-empty FtpPwd. It copies the first
 * row's FtpUser and FtpPwd into the FTP user and password variables and, when ISDEV is false,
 * copies NbServers into SYSTEM.DB.SERVERS. ValueFromScript pushes a JScript stack frame with
 * sixteen named slots, declares nine helper functions and performs the script's steps through late
 * binding. Around each helper call it writes its locals into that frame with StoreLocals and reads
 * them back with LoadLocals, because the static helpers take edvClient and edvJSData from slots 0
 * and 2 of that frame and write them back. The frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    /// <summary>
    /// Links itself to one server variable in its constructor and supplies the script body for that
    /// variable through the ValueFromScript override; the static methods are the helper functions
    /// the script calls.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING : JSCVariable
    {
        
        /// <summary>
        /// Script text whose steps ValueFromScript performs; it is assigned once, in the static
        /// constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1833186701668539400000D;
        
        /// <summary>
        /// Set to 10000 by the static constructor; no method of this class changes it.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the type is first used, so both static fields hold their values before
        /// any instance exists.
        /// </summary>
        static __VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING()
        {
            // The text is only stored here; ValueFromScript performs the steps it describes, in
            // the same order, and does not read this string.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Changing){\r\n\tvar lRow = (edvar" +
                "(\".{VELDETEC}.SYSTEM.CHAIS\").Value).Select(\"IdClient = \'\" + edvar(\".{VELDETEC}.SYSTEM" +
                ".POSTE.CHAI.CLIENT\").Value + \"\' AND IdChai = \'\" + edvar(\".{VELDETEC}.SYSTEM.POSTE.CH" +
                "AI\").Value + \"\'\"\r\n\t\t+ \" AND NOT FtpPwd IS NULL AND FtpPwd <> \'\'\");\r\n\tif (lRow.l" +
                "ength>0){\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.USER\").Value = lRow[0][\"FtpUser\"];\r\n\t\tedv" +
                "ar(\".{VELDETEC}.GLOBAL.FTP.PASSWORD\").Value = lRow[0][\"FtpPwd\"];\r\n\t\tif(!edvar(\".{VELDETEC" +
                "}.SYSTEM.ISDEV\").Value)\r\n\t\t\tedvar(\".{VELDETEC}.SYSTEM.DB.SERVERS\").Value = lRow[0][\"NbSer" +
                "vers\"];\r\n\t}\r\n}\r\n";
            _edvjsc_line = 10000;
        }
        
        /// <summary>
        /// Stores v as the base class's me and, unless v is DBNull.Value, registers this instance
        /// as v's script object.
        /// </summary>
        public __VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // base.me is assigned inside the test, so it is stored in both cases; when v compares
            // equal to DBNull.Value under JScript equality, only the jscObject link below is
            // skipped.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(base.me = v), (object)System.DBNull.Value))
            {
                return;
            }
            // Gives the variable a reference back to this script object, through which the
            // variable can reach ValueFromScript.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Returns the locals array of the frame on top of the engine's script-object stack.
        /// ValueFromScript calls it only between its push and pop and outside any helper call, so
        /// at that point the top frame is its own frame with sixteen slots.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Gets the default this object of the current top scope; every helper call in
        /// ValueFromScript passes it as the this value, the same as a plain function call in the
        /// script.
        /// </summary>
        private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Copies ValueFromScript's locals into the frame in declaration order: slots 0 to 2 for
        /// the client, sender and data, slots 3 and up for the helpers, and slots 12 to 15 for
        /// session, arguments, lRow and the return value. The functions array must hold the nine
        /// helpers in slot order, because a tenth entry would land in slot 12 and then be
        /// overwritten by session.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object lRow, object returnValue)
        {
            object[] locals = FrameLocals(engine);
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            for (int i = 0; i < functions.Length; i++)
            {
                locals[3 + i] = functions[i];
            }
            locals[12] = session;
            locals[13] = arguments;
            locals[14] = lRow;
            locals[15] = returnValue;
        }
        
        /// <summary>
        /// Reads the frame slots back into ValueFromScript's locals after each helper call, so the
        /// following steps see any change made through the frame, for example by code evaluated in
        /// EdvDebugPause; the helper slots 3 to 11 are not read back.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object lRow, ref object returnValue)
        {
            object[] locals = FrameLocals(engine);
            edvClient = (EDV.EDVServer.Client)locals[0];
            edvSender = (EDV.EDVServer.Variable)locals[1];
            edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            session = locals[12];
            arguments = locals[13];
            lRow = locals[14];
            returnValue = locals[15];
        }
        
        /// <summary>
        /// Performs the script for one change. It pushes a frame with named slots, declares the
        /// helpers, evaluates the script's conditions and assignments through late binding, and
        /// finally returns returnValue.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine comes from this instance, and every helper declaration and late-bound
            // call below uses this same engine.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // The slot names and indexes must match those used by StoreLocals and LoadLocals, and
            // by the helpers, which read edvClient and edvJSData as slots 0 and 2 of this frame.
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
                        new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            object session;
            object arguments;
            // lRow and returnValue start as null. returnValue changes only when LoadLocals reads a
            // new value from slot 15, so without such a change the method returns null.
            object lRow = null;
            object returnValue = null;
            try
            {
                Microsoft.JScript.ScriptFunction edvcodelinked;
                // Each declaration binds a script name, here edvcodelinked, to the static method
                // of this class with the matching name, together with that function's own slot
                // layout and its source text.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING).TypeHandle, "edvcodelinked", @"EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn ed" +
                        "vServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString()" +
                        " + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is the lookup that every variable access in this script goes through.
                Microsoft.JScript.ScriptFunction edvar;
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING).TypeHandle, "edvar", @"Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t" +
                        "\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvSer" +
                        "ver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked is backed by EdvarLinked below, which follows one level of
                // indirection.
                Microsoft.JScript.ScriptFunction edvarlinked;
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING).TypeHandle, "edvarlinked", @"EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn ed" +
                        "vServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(" +
                        "), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue is backed by EdvarValue and returns a variable's Value directly.
                Microsoft.JScript.ScriptFunction edvarvalue;
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING).TypeHandle, "edvarvalue", @"EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                        "vClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized is backed by EdvarValueSerialized, which replaces array
                // values.
                Microsoft.JScript.ScriptFunction edvarvalueserialized;
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING).TypeHandle, "edvarvalueserialized", @"EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
                        "ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()." +
                        "IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname is backed by EdvarName and has the same sender rule as edvar.
                Microsoft.JScript.ScriptFunction edvarname;
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING).TypeHandle, "edvarname", @"EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String " +
                        "{\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tret" +
                        "urn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew's frame holds no edvJSData slot, and its helper reads only the client
                // from the caller's frame.
                Microsoft.JScript.ScriptFunction edvnew;
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING).TypeHandle, "edvnew", @"EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == und" +
                        "efined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Var" +
                        "iable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode is backed by EdvCode, which chooses between the caller's data and data
                // built from args.
                Microsoft.JScript.ScriptFunction edvcode;
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING).TypeHandle, "edvcode", @"EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                        "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t" +
                        "}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Unlike the other declarations, this one passes true as the first flag, matching
                // EdvDebugPause, whose attribute also includes HasStackFrame; that helper fills
                // its own slots 0 to 6 around each eval.
                Microsoft.JScript.ScriptFunction edvDebugPause;
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_ONCHANGING).TypeHandle, "edvDebugPause", @"EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:139", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
                        "\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData =" +
                        "= null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined |" +
                        "| thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues" +
                        " = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" " +
                        "+ msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The order must match slots 3 to 11 declared above, because StoreLocals writes
                // functions[i] into slot 3 + i; for example, edvar at index 1 lands in slot 4.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
                            edvcodelinked,
                            edvar,
                            edvarlinked,
                            edvarvalue,
                            edvarvalueserialized,
                            edvarname,
                            edvnew,
                            edvcode,
                            edvDebugPause};
                // There is one late binding per member access in the script. The five Value
                // bindings are kept separate because each is pointed at a different variable
                // object before it is used.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding chaisValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("Select");
                Microsoft.JScript.LateBinding clientValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding chaiValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding lengthBinding = new Microsoft.JScript.LateBinding("length");
                // Evaluates the script's lRow.length > 0 test using JScript relational rules.
                Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan);
                Microsoft.JScript.LateBinding ftpUserValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding ftpPasswordValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding isDevValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dbServersValueBinding = new Microsoft.JScript.LateBinding("Value");
                // session takes the client's jsObject and arguments takes the data's Arguments;
                // each is null when its source compares equal to DBNull.Value under JScript
                // equality.
                session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // The pattern is store, call, load: the helper reads edvClient and edvJSData from
                // this frame, so the frame must be current before the call and the locals must be
                // refreshed after it. The same pattern repeats for every helper call below.
                StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                object chaiVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                                    ".{VELDETEC}.SYSTEM.POSTE.CHAI"}, false, false, engine);
                // Reloading here picks up any slot change made during the edvar call before the
                // Changing test runs.
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                // Reads the Changing member of the variable that edvar returned; when it converts
                // to false, none of the steps below run and the method returns without writing any
                // variable.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(chaiVariable, engine);
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
                {
                    StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                    object chaisVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                                        ".{VELDETEC}.SYSTEM.CHAIS"}, false, false, engine);
                    LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                    // The CHAIS variable's Value is the object whose Select method is called with
                    // the filter built below.
                    chaisValueBinding.obj = Microsoft.JScript.Convert.ToObject(chaisVariable, engine);
                    selectBinding.obj = Microsoft.JScript.Convert.ToObject(chaisValueBinding.GetNonMissingValue(), engine);
                    object[] selectArguments = new object[1];
                    // Builds the filter from six parts; for example, client C1 and chai 7 give
                    // IdClient = 'C1' AND IdChai = '7' AND NOT FtpPwd IS NULL AND FtpPwd <> ''.
                    string[] filterParts = new string[6];
                    filterParts[0] = "IdClient = \'";
                    StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                    object clientVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                                        ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT"}, false, false, engine);
                    LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                    clientValueBinding.obj = Microsoft.JScript.Convert.ToObject(clientVariable, engine);
                    // Every single quote in the value is doubled before the value is placed
                    // between quotes, so a client value a'b appears as a''b and the quoted literal
                    // ends where the filter expects it to.
                    filterParts[1] = Microsoft.JScript.Convert.ToString(clientValueBinding.GetNonMissingValue(), true).Replace("\'", "\'\'");
                    filterParts[2] = "\' AND IdChai = \'";
                    StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                    // The chai variable is looked up again because the script names it a second
                    // time; the first lookup served only the Changing test.
                    object currentChaiVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                                        ".{VELDETEC}.SYSTEM.POSTE.CHAI"}, false, false, engine);
                    LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                    chaiValueBinding.obj = Microsoft.JScript.Convert.ToObject(currentChaiVariable, engine);
                    filterParts[3] = Microsoft.JScript.Convert.ToString(chaiValueBinding.GetNonMissingValue(), true).Replace("\'", "\'\'");
                    filterParts[4] = "\'";
                    // This fixed part limits the match to rows whose FtpPwd is neither null nor
                    // empty; no variable value is placed in it.
                    filterParts[5] = " AND NOT FtpPwd IS NULL AND FtpPwd <> \'\'";
                    selectArguments[0] = System.String.Concat(filterParts);
                    // Select's result becomes lRow, and its length decides whether any variable is
                    // written.
                    object selectedRows = selectBinding.Call(selectArguments, false, false, engine);
                    LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                    lRow = selectedRows;
                    lengthBinding.obj = Microsoft.JScript.Convert.ToObject(lRow, engine);
                    // EvaluateRelational is positive only when length is greater than 0. For
                    // example, one matching row gives 1 > 0 and the writes run, while no match
                    // leaves the FTP and server variables unchanged. Only row 0 is read, however
                    // many rows match.
                    if (greaterThan.EvaluateRelational(lengthBinding.GetNonMissingValue(), (object)0) > 0)
                    {
                        StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                        // The target variable is fetched before the row is indexed, following the
                        // script's left-to-right order for edvar(...).Value = lRow[0]["FtpUser"].
                        object ftpUserVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                                            ".{VELDETEC}.GLOBAL.FTP.USER"}, false, false, engine);
                        LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                        ftpUserValueBinding.obj = Microsoft.JScript.Convert.ToObject(ftpUserVariable, engine);
                        object userRows = lRow;
                        StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                        // lRow[0] is read as a bracket call on lRow with index 0; the row is then
                        // indexed by column name with lRow kept as the this object. The password
                        // and server-count reads below repeat this pattern.
                        object userRow = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), lRow, new object[] {
                                            0}, false, true, engine);
                        LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                        object ftpUser = Microsoft.JScript.LateBinding.CallValue(userRows, userRow, new object[] {
                                            "FtpUser"}, false, true, engine);
                        LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                        // SetValue assigns through the Value binding, so the row's FtpUser value
                        // is stored in the FTP user variable as read, with no conversion at this
                        // point.
                        ftpUserValueBinding.SetValue(ftpUser);
                        StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                        object ftpPasswordVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                                            ".{VELDETEC}.GLOBAL.FTP.PASSWORD"}, false, false, engine);
                        LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                        ftpPasswordValueBinding.obj = Microsoft.JScript.Convert.ToObject(ftpPasswordVariable, engine);
                        object passwordRows = lRow;
                        StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                        object passwordRow = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), lRow, new object[] {
                                            0}, false, true, engine);
                        LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                        object ftpPassword = Microsoft.JScript.LateBinding.CallValue(passwordRows, passwordRow, new object[] {
                                            "FtpPwd"}, false, true, engine);
                        LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                        // The password comes from the same first row as the user name.
                        ftpPasswordValueBinding.SetValue(ftpPassword);
                        StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                        object isDevVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                                            ".{VELDETEC}.SYSTEM.ISDEV"}, false, false, engine);
                        LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                        isDevValueBinding.obj = Microsoft.JScript.Convert.ToObject(isDevVariable, engine);
                        // The server count is written only when ISDEV converts to false; for
                        // example, with ISDEV true the FTP user and password are still written,
                        // but DB.SERVERS keeps its previous value.
                        if (!Microsoft.JScript.Convert.ToBoolean(isDevValueBinding.GetNonMissingValue(), true))
                        {
                            StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                            object dbServersVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {
                                                ".{VELDETEC}.SYSTEM.DB.SERVERS"}, false, false, engine);
                            LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                            dbServersValueBinding.obj = Microsoft.JScript.Convert.ToObject(dbServersVariable, engine);
                            object serverRows = lRow;
                            StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
                            object serverRow = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), lRow, new object[] {
                                                0}, false, true, engine);
                            LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                            object nbServers = Microsoft.JScript.LateBinding.CallValue(serverRows, serverRow, new object[] {
                                                "NbServers"}, false, true, engine);
                            LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
                            // NbServers is stored as read from the row, with no conversion at this
                            // point.
                            dbServersValueBinding.SetValue(nbServers);
                        }
                    }
                }
                // Writes the final lRow back into the frame before the frame is popped.
                StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
            }
            finally
            {
                // Pops the frame pushed at the start even when a lookup or Select throws, so the
                // engine's scope stack stays balanced for the next run.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvcodelinked. It reads the Value of the variable named pvarlink, turns it into a
        /// string through its ToString, appends psubvar and runs edvcode on the result; for
        /// example, a link value A.B with psubvar .C runs the code of A.B.C. Like the helpers
        /// below, it takes edvClient and edvJSData from slots 0 and 2 of the parent frame, which is
        /// the caller's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.StackFrame stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            object[] outerLocals = stackFrame.localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The ToString call is late-bound on the Value as JScript sees it, so any Value type
            // that ToString accepts can serve as a link.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // The parent frame is fetched again rather than reused, and both values are written
            // back, so the caller's slots 0 and 2 hold them when LoadLocals in ValueFromScript
            // reads the frame.
            stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            outerLocals = stackFrame.localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Backs edvar. When a sender is given, it indexes the sender by name; otherwise it asks
        /// edvServer.edvar for the variable in the current client and data context. The script in
        /// this class always calls it with only a name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.StackFrame stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            object[] outerLocals = stackFrame.localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            if ((edvSender != null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            outerLocals = stackFrame.localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Follows one link. The Value of the variable named varLinkName, as a string, is used as
        /// the name of the variable returned; for example, if L holds T, the result is the variable
        /// T. The name found is not followed any further.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.StackFrame stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            object[] outerLocals = stackFrame.localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            outerLocals = stackFrame.localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable directly; unlike edvar, it has no sender
        /// parameter.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.StackFrame stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            object[] outerLocals = stackFrame.localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            outerLocals = stackFrame.localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that a value whose type is an array
        /// is replaced by DBNull.Value. The array test calls GetType and reads IsArray through late
        /// binding.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.StackFrame stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            object[] outerLocals = stackFrame.localVars;
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            object result;
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                result = System.DBNull.Value;
            }
            else
            {
                result = value;
            }
            stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            outerLocals = stackFrame.localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Uses the same lookup as Edvar, including the sender rule, but returns the Name of the
        /// variable found rather than the variable itself.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.StackFrame stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            object[] outerLocals = stackFrame.localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            if ((edvSender != null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            outerLocals = stackFrame.localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Makes a variable from source through Variable.FromModel; when newName is given, the
        /// client clones that variable under the new name and returns the clone. It reads and
        /// writes back only slot 0 of the parent frame because it uses no edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)scope).localVars[0]));
            if ((newName == null))
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            scope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)scope).localVars[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar. When args is null, the caller's edvJSData is passed on;
        /// otherwise the called code receives a new EDVJSData built from args.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.StackFrame stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            object[] outerLocals = stackFrame.localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            stackFrame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent());
            outerLocals = stackFrame.localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Hands control to EDVDebug.Pause with the debug id, line, current values and this object,
        /// and keeps looping while Pause returns text to evaluate. Each text is evaluated in the
        /// engine, and its result becomes localValues for the next Pause, so the debugger sees the
        /// result of what it asked for. A null return from Pause ends the loop.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            // exceptionValue and returnValue only pass through slots 4 and 5; apart from being
            // read back from slot 5, returnValue is not set here.
            object exceptionValue = null;
            object returnValue = null;
            string toEval;
            // Reads edvJSData from slot 2 of the caller's frame; when it compares equal to
            // DBNull.Value under JScript equality, the debug id passed to Pause is 0.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2]));
            object[] locals;
            // thisObject is passed on when given; when it is null or DBNull.Value, this method's
            // own this value is passed instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this))) != null)
            {
                // Before each eval, the caller's slot 2 and this frame's slots 0 to 6 are filled
                // from the current values, so the evaluated text can read line, localValues,
                // thisObject and edvJSData by name.
                try
                {
                    ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    locals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = exceptionValue;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // The evaluated code may assign to those names, so after eval every slot is
                    // read back, including edvJSData from the caller's frame, and only then is
                    // localValues replaced by the eval result.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2]));
                    locals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    // Coerce2 converts whatever slot 0 now holds to Int32, so a string or double
                    // placed there by evaluated code still yields an int line.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    exceptionValue = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    localValues = result;
                }
                catch (System.Exception msg)
                {
                    // A failed evaluation does not end the pause: its exception value becomes text
                    // prefixed with "Error : ", which is sent to Pause as localValues on the next
                    // pass.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
                    localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }
            ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After the loop, the final values are written to both frames once more, as after each
            // eval, so the caller's slot 2 holds the last edvJSData.
            locals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = exceptionValue;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
    }
}
