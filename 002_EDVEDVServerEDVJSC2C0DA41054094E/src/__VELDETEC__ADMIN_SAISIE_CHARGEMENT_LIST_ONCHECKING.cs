/*
 * Runs one change-check script for a server variable that holds a data list. When that variable
 * reports it is changing, its DataTable value gets a two-column primary key named "PK", but only
 * if the table has no constraints yet. ValueFromScript pushes a JScript stack frame with sixteen
 * named slots, declares nine helper script functions and then carries out the script's steps
 * through late-bound member access. StoreLocals and LoadLocals copy its C# locals into that frame
 * and back out around each call that may read or rewrite it. They have to, because the static
 * helpers below find the client in slot 0 and the script data in slot 2 of the frame beneath the
 * stack top, and write both back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Microsoft.Win32;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// One script bound to one Variable: the constructor links the two, and the server side calls
    /// ValueFromScript to run the script's logic against a client and its script data.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING : JSCVariable {
        
        /// <summary>
        /// Holds the script text that ValueFromScript carries out step by step; it is set once in
        /// the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.83318670166564e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Sets the static fields once per application domain, before the first instance is created
        /// or any static member is used.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST\").Changing){\r\n\tvar dataTable = edvar(\".{VELDETEC}.A" +
                "DMIN.SAISIE.CHARGEMENT.LIST\").Value;\r\n\tif (dataTable != null && dataTable.Constraint" +
                "s.Count == 0)\r\n\t\tdataTable.Constraints.Add(\"PK\",[dataTable.Columns[0],dataTable.Colu" +
                "mns[1]],true);\r\n}\r\n";
            _edvjsc_line = 28883;
        }
        
        /// <summary>
        /// Has an empty body, so calling it from the constructor changes no state.
        /// </summary>
        private void fsb() {
        }

        /// <summary>
        /// Keeps the given Variable in an inherited field first and only then tests it, so the
        /// field is written even when the test returns early.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING(Variable v, Client edvClient) {
            fsb();
            // JScript represents its null as System.DBNull.Value, and its loose equality also
            // treats a CLR null as equal to it. A null or DBNull variable therefore leaves the
            // constructor here, and no back-reference is set on it.
            if (Equality.JScriptEquals((me = v), System.DBNull.Value)) {
                return;
            }
            // Points the variable back at this instance so the variable object can reach this
            // script object.
            me.jscObject = ((JSCVariable)(this));
        }
        
        /// <summary>
        /// Returns the live slot array of the frame on top of the engine's script-object stack. It
        /// must be called while ValueFromScript's frame is that top, since StoreLocals and
        /// LoadLocals index it by that frame's layout.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// Writes the C# copies of the frame variables into the frame's slot array: client to 0,
        /// sender to 1, script data to 2, helper functions to 3 onward, then session, arguments,
        /// dataTable and the return value to 12 through 15. It must run before any call that may
        /// read the frame, so that the callee sees current values.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object dataTable, object returnValue) {
            object[] locals = FrameLocals(engine);
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            // The functions array has to match slots 3 to 11 in order. An array longer than nine
            // would spill into slots 12 to 15, which the lines below then overwrite.
            for (int i = 0; i < functions.Length; i++) {
                locals[3 + i] = functions[i];
            }
            // These four slots are written after the function loop, so they always win over
            // anything the loop put there.
            locals[12] = session;
            locals[13] = arguments;
            locals[14] = dataTable;
            locals[15] = returnValue;
        }
        
        /// <summary>
        /// Reverse of StoreLocals for every slot except the helper functions, which no call
        /// reassigns. It must run after each call that may have written the frame; the helpers
        /// write slots 0 and 2 back, and without this step the C# locals could hold stale values.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object dataTable, ref object returnValue) {
            object[] locals = FrameLocals(engine);
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            session = locals[12];
            arguments = locals[13];
            dataTable = locals[14];
            returnValue = locals[15];
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method manages its own activation
        /// frame. The frame is pushed at the start and popped in the finally block, so the
        /// script-object stack stays balanced even when a step throws.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            // Declares the frame layout that every other method here depends on. Slot 0 is the
            // client, 1 the sender, 2 the script data, 3 to 11 the nine helper functions in the
            // order of the functions array, 12 session, 13 arguments, 14 dataTable and 15 the
            // return value. Changing any index here means changing StoreLocals, LoadLocals and the
            // helpers' fixed indexes 0 and 2 together.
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
                        new Microsoft.JScript.JSLocalField("dataTable", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            // C# shadows of the script's variables; each starts as CLR null, which JScript treats
            // as undefined.
            System.Object session = null;
            System.Object arguments = null;
            System.Object dataTable = null;
            System.Object returnValue = null;
            // Everything after the frame push sits in this try block so that the finally block
            // pops the frame on every exit path, including exceptions from the late-bound calls.
            try {
                // Each declaration binds a script-visible name to a static method of this class,
                // named by string ("EdvCodeLinked" here). It also gives the parameter names, a
                // local slot layout that ends with the client and script data, and the source text
                // the engine keeps for that function. Renaming a static method without renaming
                // its string here breaks the binding.
                Microsoft.JScript.ScriptFunction edvcodelinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServ" +
                        "er.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psub" +
                        "var, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar returns the sender's member of that name when a sender is given, and
                // otherwise looks the name up on the server; EdvVar implements it.
                Microsoft.JScript.ScriptFunction edvarFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif" +
                        " (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.ed" +
                        "var(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked treats the named variable's value as the name of another variable
                // and returns that second variable; EdvVarLinked implements it.
                Microsoft.JScript.ScriptFunction edvarlinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServ" +
                        "er.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edv" +
                        "Client, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns just the Value of a server variable looked up by name;
                // EdvVarValue implements it.
                Microsoft.JScript.ScriptFunction edvarvalueFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                        "vClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the serialized value, or null when that value is an
                // array; EdvVarValueSerialized implements it.
                Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(" +
                        "varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsAr" +
                        "ray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns a variable's Name, looked up on the sender when one is given
                // and otherwise on the server; EdvVarName implements it.
                Microsoft.JScript.ScriptFunction edvarnameFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender" +
                        " != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varN" +
                        "ame, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model, cloning it under a new name through the
                // client when a name is given; EdvNew implements it.
                Microsoft.JScript.ScriptFunction edvnewFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefin" +
                        "ed) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable" +
                        ".FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs server code for a variable, with fresh script data built from args
                // when args are supplied; EdvCode implements it.
                Microsoft.JScript.ScriptFunction edvcodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                        "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is declared with a stack frame of its own (the first flag is
                // true), unlike the other eight. EdvDebugPause needs it, because it writes its
                // seven locals into that frame before each eval.
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:393", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                        "\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == nu" +
                        "ll ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || this" +
                        "Object == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toE" +
                        "val, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                        "\t\t\t}", null, engine);
                // The order here must match frame slots 3 to 11 declared above, because
                // StoreLocals copies this array into those slots by position.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
                            edvcodelinkedFunction,
                            edvarFunction,
                            edvarlinkedFunction,
                            edvarvalueFunction,
                            edvarvalueserializedFunction,
                            edvarnameFunction,
                            edvnewFunction,
                            edvcodeFunction,
                            edvDebugPauseFunction};
                // One late binding per member access in the script. Each holds the member name,
                // and its target object is set just before use. The two "Columns" bindings and the
                // second "Constraints" binding are separate instances so that no access reuses
                // another's target.
                LateBinding changingBinding = new LateBinding("Changing");
                LateBinding valueBinding = new LateBinding("Value");
                LateBinding constraintsBinding = new LateBinding("Constraints");
                LateBinding countBinding = new LateBinding("Count");
                // JSToken.Equal gives JScript's loose ==, so the Count check compares by value
                // across numeric types instead of by reference.
                Microsoft.JScript.Equality countEquality = new Microsoft.JScript.Equality((int)JSToken.Equal);
                LateBinding addConstraintsBinding = new LateBinding("Constraints");
                LateBinding addBinding = new LateBinding("Add");
                LateBinding firstColumnBinding = new LateBinding("Columns");
                LateBinding secondColumnBinding = new LateBinding("Columns");
                // Exposes the client's jsObject to the script as session, or leaves session null
                // when there is no client (null or DBNull).
                session = ((!Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null);
                // Exposes the script data's Arguments as arguments, or null when there is no
                // script data.
                arguments = ((!Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null);
                // The frame must hold current values before edvar runs, because EdvVar reads the
                // client and script data from slots 0 and 2.
                StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, dataTable, returnValue);
                // Only the variable name is passed, so EdvVar's sender parameter arrives empty and
                // it resolves the name through edvServer.edvar with the frame's client and script
                // data.
                System.Object listVariable = LateBinding.CallValue(((IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST"}, false, false, engine);
                // EdvVar writes slots 0 and 2 back, so the locals are reloaded from the frame
                // before they are used again.
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                // Convert.ToObject wraps the returned variable so the late binding can read its
                // Changing member.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(listVariable, engine);
                // Uses JScript truthiness. false, 0, NaN, an empty string, null and undefined all
                // skip the block, while true or any non-zero number enters it. For example, a
                // Changing of 0 leaves the table untouched.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    // The script calls edvar a second time here rather than reusing the first
                    // result, so the lookup and the store/load around it are repeated.
                    StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, dataTable, returnValue);
                    listVariable = LateBinding.CallValue(((IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST"}, false, false, engine);
                    LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                    // Reads the Value of the freshly fetched variable; it is expected to be a
                    // DataTable.
                    valueBinding.obj = Microsoft.JScript.Convert.ToObject(listVariable, engine);
                    // dataTable lives in frame slot 14, so it is kept in the local here and
                    // reaches the frame at the next StoreLocals.
                    dataTable = valueBinding.GetNonMissingValue();
                    // Matches the script's dataTable != null. Because of JScript's loose equality,
                    // both DBNull and a CLR null skip the constraint step.
                    if (!Equality.JScriptEquals(dataTable, System.DBNull.Value)) {
                        // Reads dataTable.Constraints and then its Count, each through late
                        // binding. A value that has no such members makes GetNonMissingValue fail,
                        // and the exception leaves through the finally block.
                        constraintsBinding.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                        countBinding.obj = Microsoft.JScript.Convert.ToObject(constraintsBinding.GetNonMissingValue(), engine);
                        // The key is added only when the table has no constraints at all. This
                        // keeps repeated change events from adding "PK" twice. It also means any
                        // existing constraint, such as a foreign key, blocks the key.
                        if (countEquality.EvaluateEquality(countBinding.GetNonMissingValue(), 0)) {
                            // Stores the frame before the calls below, which evaluate dataTable
                            // members while the script's locals are visible in the frame.
                            StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, dataTable, returnValue);
                            addConstraintsBinding.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                            addBinding.obj = Microsoft.JScript.Convert.ToObject(addConstraintsBinding.GetNonMissingValue(), engine);
                            // Arguments for ConstraintCollection.Add(name, columns, primaryKey):
                            // the name "PK", the column pair, and true to make the new unique
                            // constraint the table's primary key.
                            object[] addArguments = new object[3];
                            addArguments[0] = "PK";
                            object[] keyColumns = new object[2];
                            // Each column lookup is wrapped in a StoreLocals/LoadLocals pair, like
                            // every other call that runs while the frame is live.
                            StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, dataTable, returnValue);
                            firstColumnBinding.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                            // The third argument to Call marks a bracket (indexer) access, so this
                            // is dataTable.Columns[0]. A table with fewer than two columns makes
                            // the index-1 lookup below throw.
                            object firstColumn = firstColumnBinding.Call(new object[] { 0 }, false, true, engine);
                            LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                            keyColumns[0] = firstColumn;
                            StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, dataTable, returnValue);
                            secondColumnBinding.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                            object secondColumn = secondColumnBinding.Call(new object[] { 1 }, false, true, engine);
                            LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                            keyColumns[1] = secondColumn;
                            // Builds a JScript array from the two columns. Late binding has to
                            // convert it to the column array that Add expects.
                            addArguments[1] = Microsoft.JScript.Globals.ConstructArrayLiteral(keyColumns);
                            // true selects primary-key mode. After this, rows that repeat both key
                            // values are rejected. For example, with rows (1,"x") and (1,"y") the
                            // key is accepted, but adding another (1,"x") throws.
                            addArguments[2] = true;
                            // If the rows already hold a duplicate pair in columns 0 and 1, Add
                            // throws. The exception then unwinds through the finally block and out
                            // of this method, and the table gets no constraint.
                            addBinding.Call(addArguments, false, false, engine);
                            LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                        }
                    }
                }
                // Final write-back so the frame reflects the script's last state before it is
                // popped.
                StoreLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, dataTable, returnValue);
            }
            finally {
                // Pops the frame pushed at the start. Any code that runs after this point must not
                // touch FrameLocals, because the stack top is then the caller's object.
                engine.PopScriptObject();
            }
            // Returns the value last reloaded from slot 15. None of this method's own steps
            // assigns one.
            return returnValue;
        }
        
        /// <summary>
        /// The helpers all share one pattern. They read the client from slot 0 and the script data
        /// from slot 2 of the frame beneath the stack top, which ValueFromScript laid out. They do
        /// their work, then write both values back to the same slots so that ValueFromScript's next
        /// LoadLocals sees them unchanged.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // The parent of the stack top is expected to be ValueFromScript's frame. Calling this
            // helper while another frame sits there would read the wrong slots.
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            System.Object result;
            // The casts assume slot 0 holds a Client and slot 2 an EDVJSData (or null); any other
            // object there throws InvalidCastException.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            // Looks up the link variable and wraps its Value for a late-bound ToString call, so
            // that any value type yields a name string.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // Appends psubvar to the link's text and runs server code for the combined name. For
            // example, a link value of ".A.B" with psubvar ".C" makes edvcode receive ".A.B.C".
            result = EDV.EDVServer.edvServer.edvcode(((((System.String)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true))) + psubvar)), edvClient, edvJSData);
            // Writes the client and script data back into the caller's frame. Any change to the
            // caller's slots made during edvcode is replaced by the values read on entry.
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Resolves a variable by name: against the given sender when there is one, otherwise on
        /// the server for the frame's client and script data.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            // The comparison is against CLR null, which is what JScript passes when the caller
            // omits the sender argument, as ValueFromScript does.
            if (!Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                // The server lookup uses the client and script data of the calling frame, not
                // anything passed in by the script.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Two-step lookup: the first variable's value, as text, names the variable that is
        /// returned.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            // Calls ToString late-bound on the link variable's Value so that any value type yields
            // a name string.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // Example: if the variable named by varLinkName holds ".X.Y", the result is the server
            // variable ".X.Y" for the same client and script data.
            result = EDV.EDVServer.edvServer.edvar(((System.String)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true))), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the server variable's Value directly, with no conversion.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the serialized value of a server variable, or the script's null when that value
        /// is an array.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            System.Object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            System.Object returnValue;
            callerFrame.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            // Reads ValueSerialized once. The GetType call below runs on that value, so a missing
            // value fails there.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            // The array test uses JScript truthiness on Type.IsArray. An array value, such as a
            // byte array, yields DBNull, which is JScript's null, matching the script's return
            // null.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Same lookup rule as EdvVar, but returns only the variable's Name.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            System.String result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            // A sender given by the script takes precedence over the server lookup.
            if (!Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from a model object. It reads only the client from slot 0 of the
        /// calling frame, because script data is not needed here.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(callerFrame)).localVars[0]));
            callerFrame.GetParent();
            // An omitted newName arrives as CLR null. The variable made by Variable.FromModel is
            // then returned without being cloned through the client.
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // With a name, the model-built variable is cloned by the calling client under that
                // name, and the clone is returned.
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnFrame)).localVars[0] = edvClient;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs server code for pvar. The caller's script data is replaced by new script data only
        /// when the script passes args.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            // args is compared with CLR null, which is what an omitted argument becomes. Example:
            // edvcode(v) reuses the current script data, while edvcode(v, a) wraps a in new
            // EDVJSData.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Debug hook: blocks in EDVDebug.Pause and evaluates each string the debugger returns,
        /// until Pause returns null. Unlike the other helpers it has its own stack frame
        /// (HasStackFrame), whose slots 0 to 6 are line, localValues, thisObject, toEval, msg,
        /// return value and edvJSData.
        /// </summary>
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasStackFrame) | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            System.Object msg = null;
            System.Object returnValue = null;
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            System.String toEval;
            // Only the script data from slot 2 of the calling frame is read; the debug id comes
            // from it.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerFrame)).localVars[2]));
            callerFrame.GetParent();
            // The debug id is 0 when there is no script data. A null or undefined thisObject falls
            // back to this function's own this value. Each pass sends the previous evaluation
            // result, or an error text, back to Pause as localValues.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0), line, localValues, ((Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Writes the script data into the calling frame before the eval, so that
                    // evaluated code referring to it sees the current value.
                    Microsoft.JScript.ScriptObject parentBeforeEval = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentBeforeEval)).localVars[2] = edvJSData;
                    parentBeforeEval.GetParent();
                    // Copies this method's locals into its own frame so that the evaluated string
                    // can read and assign them by name.
                    System.Object[] localsBeforeEval = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    localsBeforeEval[0] = line;
                    localsBeforeEval[1] = localValues;
                    localsBeforeEval[2] = thisObject;
                    localsBeforeEval[3] = toEval;
                    localsBeforeEval[4] = msg;
                    localsBeforeEval[5] = returnValue;
                    localsBeforeEval[6] = edvJSData;
                    // Evaluates the debugger's string in the current engine scope, which is the
                    // frame just filled.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reloads the script data from the calling frame after the eval, because the
                    // evaluated code may have replaced it there.
                    Microsoft.JScript.ScriptObject parentAfterEval = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentAfterEval)).localVars[2]));
                    parentAfterEval.GetParent();
                    // Reloads every local from this method's frame, since the eval may have
                    // assigned any of them.
                    System.Object[] localsAfterEval = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = localsAfterEval[1];
                    thisObject = localsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
                    msg = localsAfterEval[4];
                    returnValue = localsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEval[6]));
                    // The evaluation result overrides the reloaded localValues and becomes the
                    // value shown to the debugger on the next Pause.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failing evaluation does not end the loop. Its error is turned into the
                    // text "Error : " plus the message, and that text is handed to Pause on the
                    // next pass.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, the last script data is written back to the calling frame's slot 2
            // so that the caller sees it.
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnFrame)).localVars[2] = edvJSData;
            returnFrame.GetParent();
            // Leaves the final values of all seven locals in this method's own frame when it
            // returns.
            System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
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
