/*
 * Runs the steps of the script kept in _edvjsc_source for the server variable an instance is
 * attached to. When the SAVE flag is true, it copies current variable values into the parent's
 * DataTable of parameters, adds rows for domain variables that have the "O" save location and are
 * missing from the table, and then sets VALIDATE to true. ValueFromScript does this work on a
 * JScript stack frame whose 22 slots mirror its locals. Its saveFrame and loadFrame lambdas copy
 * those locals out before each call that may run script and read them back afterwards. The static
 * helpers (Edvar, EdvarValue, EdvCode and the others) are wrapped as ScriptFunction objects in
 * that frame, and the ones that need context read the client from slot 0 and the script data from
 * slot 2. That slot order is therefore a contract between the helpers and ValueFromScript. Missing
 * parameters are reported through edvError and progress through edvInfo, both static members of
 * JSCVariable.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    
    
    /// <summary>
    /// Subclass of JSCVariable whose ValueFromScript override performs the save steps; the
    /// constructor links one instance to one server Variable through me and jscObject.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        
        /// <summary>
        /// Text of the script whose steps ValueFromScript carries out one call at a time; the
        /// source texts passed to each JScriptFunctionDeclaration below follow the same pattern for
        /// the helper functions.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.SAVE\").Value){\r\n\tedvInfo = edvar(\".{VELDETEC}" +
            ".SYSTEM.EDVAPPLI.DATA.DEV.SAVE.ONCHANGING\").Name + \" : Enregistrement des paramèt" +
            "res privés\";\r\n\tvar varAppli = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\");\r\n\tvar lVarRoot" +
            " = varAppli.Parent;\r\n\tif ((lVarRoot) != null) {\r\n\t\tvar dataTable = DataTable(edvSe" +
            "nder.Parent.Value);\r\n\t\tfor(var lRow in dataTable.Rows){\r\n\t\t\tvar lVar = lVarRoot[lRo" +
            "w[\"IdParam\"]];\r\n\t\t\tif (lVar != null)\r\n\t\t\t\tlRow[\"Value\"] = lVar.Value;\r\n\t\t\telse" +
            "\r\n\t\t\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.SAVE.ONCHANGING\").Name + \"" +
            "\\t\\t\\tLe paramètre \" + lRow[\"IdParam\"] + \" n\'existe pas en référence à \" + lVarRoot" +
            ".Name;\r\n\t\t}\r\n\r\n\t\tfor(lVar in edvars(varAppli.Domain))\r\n\t\t\tif (EDV.SaveLocation.Conta" +
            "insLocation(lVar.SaveLocation, EDV.SaveLocation.OperatingSystem)){\r\n\t\t\t\tif (dataTabl" +
            "e.Select(\"IdParam = \'\" + lVar.Name + \"\'\"\r\n\t\t\t\t+ \" OR IdParam = \'\" + lVar.Name.Subst" +
            "ring(lVarRoot.Name.Length+1) + \"\'\").Length == 0)\r\n\t\t\t\t\tdataTable.Rows.Add(lVar.Name" +
            ", lVar.Value);\r\n\t\t\t}\r\n\r\n\t\t\r\n\t\t\r\n\r\n\t\tvar variables = [];\r\n\t\t\r\n\r\n\t\tfor(" +
            "var i : int = 0; i < variables.length; i++)\r\n\t\t\tif (dataTable.Select(\"IdParam = \'\" +" +
            " variables[i] + \"\'\").Length==0){\r\n\t\t\t\tlVar = lVarRoot[variables[i]];\r\n\t\t\t\tif (lVar " +
            "!= null)\r\n\t\t\t\t\tdataTable.Rows.Add(variables[i] , lVar.Value);\r\n\t\t\t\telse\r\n\t\t\t\t\tedvE" +
            "rror = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.SAVE.ONCHANGING\").Name + \"\\tLe paramètr" +
            "e \" + variables[i] + \" n\'est pas une variable\";\r\n\t\t\t}\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVA" +
            "PPLI.DATA.DEV.VALIDATE\").Value = true;\r\n\t}\r\n}";
        
        public const double _edvjsc_time = 1.833186701668274e+21;
        
        public static int _edvjsc_line = 42058;
        
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Binds this handler to the server variable v; edvClient is not stored.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeMembers();
            // The assignment to me happens inside the test, so me is set even when the constructor
            // returns early; when v is JScript-equal to DBNull.Value no back link is made.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            // Back link from the variable to this handler object, through which the variable can
            // reach ValueFromScript.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Doubles each single quote so that a name can sit between quotes in a DataTable.Select
        /// filter; for example ab'c becomes ab''c, which the filter parser reads back as ab'c. Null
        /// passes through unchanged, and string.Concat later treats it as empty text.
        /// </summary>
        private static string EscapeFilterValue(string value) {
            if (value == null) {
                return value;
            }
            return value.Replace("\'", "\'\'");
        }
        
        /// <summary>
        /// Performs the save steps. edvClient and edvJSData are the calling context, and edvSender
        /// is the variable whose parent holds the parameter table. HasStackFrame marks that this
        /// method pushes its own JScript frame, and the nested helpers read their context from a
        /// frame with this slot layout.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Locals that script steps see by name; saveFrame and loadFrame keep them in step with
            // frame slots 14 to 21.
            object varAppli = null;
            object lVarRoot = null;
            System.Data.DataTable dataTable = null;
            object lRow = null;
            object lVar = null;
            Microsoft.JScript.ArrayObject variables = null;
            int i = 0;
            object returnValue = null;
            // The engine that owns the script object stack; every frame access, late-bound call
            // and conversion below goes through it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Pushes a frame with 22 named slots. The last argument of each JSLocalField is its
            // slot position, which saveFrame, loadFrame and the static helpers use. Reordering or
            // inserting entries would make the helpers read the wrong values from slots 0 and 2.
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
                    new Microsoft.JScript.JSLocalField("varAppli", typeof(object).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("lVarRoot", typeof(object).TypeHandle, 15),
                    new Microsoft.JScript.JSLocalField("dataTable", typeof(System.Data.DataTable).TypeHandle, 16),
                    new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 17),
                    new Microsoft.JScript.JSLocalField("lVar", typeof(object).TypeHandle, 18),
                    new Microsoft.JScript.JSLocalField("variables", typeof(Microsoft.JScript.ArrayObject).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21)}, engine);
            // The finally block pops the frame pushed above even when a step throws, which keeps
            // the engine's stack balanced for the caller.
            try {
                // Each declaration wraps one static method of this class, named by its third
                // argument, as a ScriptFunction with its own parameter and local slots and its
                // source text. saveFrame stores these objects in frame slots 3 to 11 so that
                // script code finds them by name.
                Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edv" +
                        "Server.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() " +
                        "+ psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the lookup that every step below calls; it dispatches to the static
                // Edvar method, which resolves names with the caller's client and script data.
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edv" +
                        "Server.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvS" +
                        "erver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString()," +
                        " edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
                        "Client, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer" +
                        ".edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetTy" +
                        "pe().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tret" +
                        "urn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                        "source",
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefin" +
                        "ed) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable" +
                        ".FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar" +
                        ", edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // The true flag before the source text matches HasStackFrame on EdvDebugPause,
                // which keeps a seven-slot frame of its own and saves to and loads from it around
                // each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_SAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:562", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : voi" +
                        "d {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJS" +
                        "Data == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == unde" +
                        "fined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocal" +
                        "Values = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error" +
                        " : \" + msg; }\r\n\t\t\t}", null, engine);
                // Name-based member accessors resolved at run time. Each one is pointed at an
                // object through obj and then read, written or called, so the same access works on
                // whatever type the variables turn out to have.
                Microsoft.JScript.LateBinding saveValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding senderName = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding appliParent = new Microsoft.JScript.LateBinding("Parent");
                Microsoft.JScript.LateBinding rowVarValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding errorSenderName = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding rootName = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding appliDomain = new Microsoft.JScript.LateBinding("Domain");
                Microsoft.JScript.LateBinding varSaveLocation = new Microsoft.JScript.LateBinding("SaveLocation");
                Microsoft.JScript.LateBinding varName = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding varNameForSubstring = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding substring = new Microsoft.JScript.LateBinding("Substring");
                Microsoft.JScript.LateBinding rootNameForLength = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding nameLength = new Microsoft.JScript.LateBinding("Length");
                // JScript addition: numeric when both sides are numbers and string concatenation
                // otherwise.
                Microsoft.JScript.Plus plus = new Microsoft.JScript.Plus();
                Microsoft.JScript.LateBinding addedName = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding addedValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding validateValue = new Microsoft.JScript.LateBinding("Value");
                // session and arguments fill slots 12 and 13; each is null when its source object
                // is JScript-equal to DBNull.Value.
                object session = ((Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) == true) ? null : edvClient.jsObject);
                object arguments = ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == true) ? null : edvJSData.Arguments);
                // Returns the this object of the frame on top of the engine stack, which serves as
                // the receiver of every late-bound call.
                Func<object> defaultThis = () => ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
                // Copies the C# locals into the frame before any call that may run script, so the
                // script sees their current values; slots 3 to 11 receive the helper functions.
                Action saveFrame = () => {
                    object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinkedFunction;
                    frame[4] = edvarFunction;
                    frame[5] = edvarlinkedFunction;
                    frame[6] = edvarvalueFunction;
                    frame[7] = edvarvalueserializedFunction;
                    frame[8] = edvarnameFunction;
                    frame[9] = edvnewFunction;
                    frame[10] = edvcodeFunction;
                    frame[11] = edvDebugPauseFunction;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = varAppli;
                    frame[15] = lVarRoot;
                    frame[16] = dataTable;
                    frame[17] = lRow;
                    frame[18] = lVar;
                    frame[19] = variables;
                    frame[20] = i;
                    frame[21] = returnValue;
                };
                // Reads the frame back after such a call because script code may have changed the
                // slots. Function slots 3 to 11 are not read back, so the C# function variables
                // keep their objects.
                Action loadFrame = () => {
                    object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = frame[12];
                    arguments = frame[13];
                    varAppli = frame[14];
                    lVarRoot = frame[15];
                    dataTable = ((System.Data.DataTable)(frame[16]));
                    lRow = frame[17];
                    lVar = frame[18];
                    // Slot 19 is converted to a script object before the cast and slot 20 is
                    // coerced to a 32-bit integer, so values that script wrote in other types
                    // still load.
                    variables = ((Microsoft.JScript.ArrayObject)(Microsoft.JScript.Convert.ToObject2(frame[19], engine)));
                    i = ((int)(Microsoft.JScript.Convert.Coerce2(frame[20], System.TypeCode.Int32, false)));
                    returnValue = frame[21];
                };
                
                // From here on every call that may run script sits between a saveFrame and a
                // loadFrame, in that order.
                saveFrame();
                // Late-bound call of the edvar function with one argument, the absolute name of
                // the SAVE flag variable.
                object saveVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvarFunction, new object[] {
                        ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.SAVE"}, false, false, engine);
                loadFrame();
                saveValue.obj = Microsoft.JScript.Convert.ToObject(saveVariable, engine);
                // The SAVE flag's Value is tested with JScript truthiness, so false, 0, an empty
                // string, null or undefined all skip every step below, including VALIDATE.
                if (Microsoft.JScript.Convert.ToBoolean(saveValue.GetNonMissingValue(), true)) {
                    saveFrame();
                    object senderVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvarFunction, new object[] {
                            ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.SAVE.ONCHANGING"}, false, false, engine);
                    loadFrame();
                    senderName.obj = Microsoft.JScript.Convert.ToObject(senderVariable, engine);
                    // The status text is the ONCHANGING variable's Name followed by a fixed French
                    // message; edvInfo is a static member of JSCVariable, not a field of this
                    // instance.
                    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = string.Concat(Microsoft.JScript.Convert.ToString(senderName.GetNonMissingValue(), true), " : Enregistrement des paramètres privés");
                    saveFrame();
                    object appliVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvarFunction, new object[] {
                            ".{VELDETEC}.SYSTEM.EDVAPPLI"}, false, false, engine);
                    loadFrame();
                    // The application variable's Parent becomes the root under which both loops
                    // below resolve parameter names.
                    varAppli = appliVariable;
                    appliParent.obj = Microsoft.JScript.Convert.ToObject(varAppli, engine);
                    lVarRoot = appliParent.GetNonMissingValue();
                    // With no root, nothing is copied, no rows are added and VALIDATE is left
                    // untouched.
                    if (!Microsoft.JScript.Equality.JScriptEquals(lVarRoot, System.DBNull.Value)) {
                        saveFrame();
                        // The parameter table is the Value of the parent of the variable that
                        // fired; the cast throws if that value is not a DataTable.
                        System.Data.DataTable senderTable = ((System.Data.DataTable)(edvSender.Parent.Value));
                        loadFrame();
                        dataTable = senderTable;
                        lRow = null;
                        // JScript for-in over the rows collection, which yields each DataRow in
                        // turn as lRow.
                        System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(dataTable.Rows, engine));
                        while (rowEnumerator.MoveNext()) {
                            lRow = rowEnumerator.Current;
                            saveFrame();
                            // The receiver and the root are captured before the IdParam read, so
                            // the root lookup uses the values that were current when the row
                            // began.
                            object thisObject = defaultThis();
                            object root = lVarRoot;
                            saveFrame();
                            // The bracket flag makes this an index, not a method call: it reads
                            // the row's IdParam column.
                            object idParam = Microsoft.JScript.LateBinding.CallValue(defaultThis(), lRow, new object[] {
                                    "IdParam"}, false, true, engine);
                            loadFrame();
                            // Indexes the root variable by that id to find the matching child
                            // variable.
                            object rowVariable = Microsoft.JScript.LateBinding.CallValue(thisObject, root, new object[] {
                                    idParam}, false, true, engine);
                            loadFrame();
                            lVar = rowVariable;
                            // Found: the row's Value column receives the variable's current value
                            // and overwrites what the table held.
                            if (!Microsoft.JScript.Equality.JScriptEquals(lVar, System.DBNull.Value)) {
                                object row = lRow;
                                object[] valueIndex = new object[] {
                                        "Value"};
                                rowVarValue.obj = Microsoft.JScript.Convert.ToObject(lVar, engine);
                                Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(row, valueIndex, rowVarValue.GetNonMissingValue());
                            }
                            else {
                                // Not found: the row keeps its old value and edvError is set. Each
                                // missing id replaces the previous text, so after the loop only
                                // the last missing id is reported.
                                string[] message = new string[5];
                                saveFrame();
                                object errorSender = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvarFunction, new object[] {
                                        ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.SAVE.ONCHANGING"}, false, false, engine);
                                loadFrame();
                                errorSenderName.obj = Microsoft.JScript.Convert.ToObject(errorSender, engine);
                                message[0] = Microsoft.JScript.Convert.ToString(errorSenderName.GetNonMissingValue(), true);
                                message[1] = "\t\t\tLe paramètre ";
                                saveFrame();
                                // The id is read again from the row for the message, converted to
                                // text with JScript rules.
                                string idParamText = Microsoft.JScript.Convert.ToString(Microsoft.JScript.LateBinding.CallValue(defaultThis(), lRow, new object[] {
                                        "IdParam"}, false, true, engine), true);
                                loadFrame();
                                message[2] = idParamText;
                                message[3] = " n\'existe pas en référence à ";
                                // The message ends with the root's Name, so it reads: ONCHANGING
                                // name, tabs, the id, and the root it was looked up under.
                                rootName.obj = Microsoft.JScript.Convert.ToObject(lVarRoot, engine);
                                message[4] = Microsoft.JScript.Convert.ToString(rootName.GetNonMissingValue(), true);
                                EDV.EDVServer.EDVJSC.JSCVariable.edvError = string.Concat(message);
                            }
                        }
                        saveFrame();
                        // Lists the variables of the application's domain. Domain is converted to
                        // a string, and the other filters are left as Missing.
                        appliDomain.obj = Microsoft.JScript.Convert.ToObject(varAppli, engine);
                        EDV.VariableList domainVariables = JSCVariable.edvars(Microsoft.JScript.Convert.ToString(appliDomain.GetNonMissingValue(), true), Microsoft.JScript.Missing.Value, Microsoft.JScript.Missing.Value, null);
                        loadFrame();
                        // Each element of the list becomes lVar in turn; the root is the same for
                        // all of them.
                        System.Collections.IEnumerator domainEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(domainVariables, engine));
                        while (domainEnumerator.MoveNext()) {
                            lVar = domainEnumerator.Current;
                            saveFrame();
                            varSaveLocation.obj = Microsoft.JScript.Convert.ToObject(lVar, engine);
                            // Keeps only variables whose SaveLocation string contains the location
                            // code O, as judged by EDV.SaveLocation.ContainsLocation.
                            bool savedOnSystem = EDV.SaveLocation.ContainsLocation(Microsoft.JScript.Convert.ToString(varSaveLocation.GetNonMissingValue(), true), "O");
                            loadFrame();
                            if (savedOnSystem) {
                                saveFrame();
                                System.Data.DataTable table = dataTable;
                                // The filter matches a row keyed either by the full name or by the
                                // name relative to the root, so a row stored in either form
                                // prevents a duplicate.
                                string[] filter = new string[6];
                                filter[0] = "IdParam = \'";
                                varName.obj = Microsoft.JScript.Convert.ToObject(lVar, engine);
                                filter[1] = EscapeFilterValue(Microsoft.JScript.Convert.ToString(varName.GetNonMissingValue(), true));
                                filter[2] = "\'";
                                filter[3] = " OR IdParam = \'";
                                // The relative name is Name.Substring(root name length + 1), which
                                // drops the root name and one separator. For example, root .A
                                // (length 2) and variable .A.B.C give Substring(3) = B.C.
                                // Substring throws when the variable's name is shorter than the
                                // root's name plus one character.
                                saveFrame();
                                varNameForSubstring.obj = Microsoft.JScript.Convert.ToObject(lVar, engine);
                                substring.obj = Microsoft.JScript.Convert.ToObject(varNameForSubstring.GetNonMissingValue(), engine);
                                rootNameForLength.obj = Microsoft.JScript.Convert.ToObject(lVarRoot, engine);
                                nameLength.obj = Microsoft.JScript.Convert.ToObject(rootNameForLength.GetNonMissingValue(), engine);
                                // plus adds 1 to the integer Length numerically, because both
                                // operands are numbers here.
                                object[] substringArguments = new object[] {
                                        plus.EvaluatePlus(nameLength.GetNonMissingValue(), (object)1)};
                                string relativeName = Microsoft.JScript.Convert.ToString(substring.Call(substringArguments, false, false, engine), true);
                                loadFrame();
                                filter[4] = EscapeFilterValue(relativeName);
                                filter[5] = "\'";
                                // Both names pass through EscapeFilterValue first, so a quote
                                // inside a name cannot end the string literal early and break the
                                // filter expression.
                                System.Array matches = table.Select(string.Concat(filter));
                                loadFrame();
                                // No row in either form: a row is added with the full Name and the
                                // current Value. The row is filled by column position, so the
                                // table's first column takes the id and the second the value.
                                if ((matches.Length == 0)) {
                                    saveFrame();
                                    System.Data.DataRowCollection rows = dataTable.Rows;
                                    object[] newRow = new object[2];
                                    addedName.obj = Microsoft.JScript.Convert.ToObject(lVar, engine);
                                    newRow[0] = addedName.GetNonMissingValue();
                                    addedValue.obj = Microsoft.JScript.Convert.ToObject(lVar, engine);
                                    newRow[1] = addedValue.GetNonMissingValue();
                                    rows.Add(newRow);
                                    loadFrame();
                                }
                            }
                        }
                        saveFrame();
                        // Reached only when the root exists; VALIDATE is set to true after both
                        // loops, whatever errors were recorded.
                        object validateVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvarFunction, new object[] {
                                ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.VALIDATE"}, false, false, engine);
                        loadFrame();
                        validateValue.obj = Microsoft.JScript.Convert.ToObject(validateVariable, engine);
                        validateValue.SetValue(true);
                    }
                }
                // Final save so that the frame holds the locals' last values before the finally
                // block pops it.
                saveFrame();
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // returnValue holds whatever slot 21 carried at the last loadFrame; no step here
            // assigns it directly.
            return returnValue;
        }
        
        /// <summary>
        /// Reads the Value of the variable named pvarlink, turns it into text with ToString,
        /// appends psubvar and runs edvServer.edvcode on the result. For example, a value of .A.B
        /// with psubvar .RUN runs .A.B.RUN. Like the other helpers, it takes edvClient and
        /// edvJSData from slots 0 and 2 of a frame reached through the engine stack, the slot
        /// numbers ValueFromScript uses for them.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            returnValue = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            // Writes the client and script data back into slots 0 and 2 after the call, as each
            // helper below does.
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// A non-null edvSender makes varName a lookup through that variable's indexer. Otherwise
        /// the name is resolved by edvServer.edvar with the caller's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            // JScript equality against null decides between the relative lookup through edvSender
            // and the server-wide lookup.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Two-step lookup: the Value of the variable named varLinkName, turned into text, is the
        /// name of the variable returned. For example, if X holds .A.B, EdvarLinked("X") returns
        /// the variable .A.B.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the Value of the named variable, resolved with the caller's client and script
        /// data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns ValueSerialized unless its runtime type is an array, in which case it returns
        /// DBNull.Value, the script null. For example, a serialized string comes back unchanged,
        /// while a byte array gives null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object value;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            // GetType and IsArray are reached by late binding on the serialized value, then tested
            // with JScript truthiness.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Same lookup rule as Edvar, but returns only the Name of the variable found.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            string returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel; given a newName, the client
        /// clones it under that name. It reads only slot 0 because it needs no script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            if ((newName == null)) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // Clone is called on the client taken from slot 0, so the copy belongs to the
                // calling client.
                returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerFrame)).localVars[0] = edvClient;
            outerFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar. Non-null args get a fresh EDVJSData built from them;
        /// otherwise the caller's script data is passed on unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Debug loop. EDVDebug.Pause receives the debug id (0 when there is no script data), the
        /// line, the current localValues and thisObject, falling back to this when thisObject is
        /// null or undefined. Each non-null string that Pause returns is evaluated in this engine,
        /// and the result becomes localValues for the next Pause. The loop ends only when Pause
        /// returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object message = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Script data comes from slot 2 of a frame reached through the engine stack, which the
            // debug id and the write-backs below use.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.edvDebugId : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before evaluating, the locals are written to this function's own frame and
                    // the script data to slot 2 of that outer frame, so the evaluated text can
                    // read them by name.
                    Microsoft.JScript.ScriptObject savedParent = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(savedParent)).localVars[2] = edvJSData;
                    savedParent.GetParent();
                    object[] savedVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    savedVars[0] = line;
                    savedVars[1] = localValues;
                    savedVars[2] = thisObject;
                    savedVars[3] = toEval;
                    savedVars[4] = message;
                    savedVars[5] = returnValue;
                    savedVars[6] = edvJSData;
                    // Evaluates the text in the current engine scope, which is why the frames must
                    // be up to date beforehand.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reloads the locals after evaluation because the evaluated text may assign
                    // them; localValues is then replaced by the evaluation result in any case.
                    Microsoft.JScript.ScriptObject loadedParent = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(loadedParent)).localVars[2]));
                    loadedParent.GetParent();
                    object[] loadedVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(loadedVars[0], System.TypeCode.Int32, false)));
                    localValues = loadedVars[1];
                    thisObject = loadedVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(loadedVars[3], true);
                    message = loadedVars[4];
                    returnValue = loadedVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(loadedVars[6]));
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any failure becomes the text "Error : " plus the JScript exception value,
                    // which is sent back on the next Pause instead of ending the loop.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // Final write-back after the loop, so both frames hold the last values when the
            // function returns.
            Microsoft.JScript.ScriptObject finalParent = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalParent)).localVars[2] = edvJSData;
            finalParent.GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = message;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
        }
    }
}
