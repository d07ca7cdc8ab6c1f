/*
 * Builds a SQL SELECT text from a configured table name by running a small script through the
 * JScript runtime. Where pushes a JScript stack frame whose twenty local slots hold the client,
 * sender, script data, an output StringBuilder, the session and arguments objects, and a set of
 * nested script functions. It looks up a variable's Value to get the table name, then passes six
 * fragments to echo, which appends them to the builder kept in frame slot 3. Each nested static
 * function reads the values it needs from the enclosing frame and writes them back afterwards, so
 * Where copies its local array into the frame before every script call and reads it back after.
 * The built text, or DBNull.Value when no builder was made, is Where's result.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text that Where carries out step by step: one edvar lookup of the table-name
        /// variable, followed by six echo calls in the same order as Where's CallEcho sequence.
        /// Changing one without the other makes the two disagree.
        /// </summary>
        public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME\").Value;\r\necho(\"SELECT Id\");\r\necho(lsTableName);\r\necho(\" as Id, Nom FROM \");\r\necho(lsTableName);\r\necho(\" ORDER BY Id\");\r\necho(lsTableName);";
        
        public const double _edvjsc_time = 1.8331867016656663E+21;
        
        public static int _edvjsc_line = 27385;
        
        /// <summary>
        /// Frame slot of the _echocode StringBuilder. It must equal the index of the "_echocode"
        /// JSLocalField that Where declares and the slot that Echo reads and writes, so all three
        /// change together.
        /// </summary>
        private const int EchoCodeSlot = 3;
        
        /// <summary>
        /// Slot of the "session" local, filled from edvClient.jsObject when a client is present.
        /// </summary>
        private const int SessionSlot = 16;
        
        /// <summary>
        /// Slot of the "arguments" local, filled from edvJSData.Arguments when script data is
        /// present.
        /// </summary>
        private const int ArgumentsSlot = 17;
        
        /// <summary>
        /// Slot of the script variable lsTableName, which holds the Value read from the table-name
        /// variable and is echoed three times.
        /// </summary>
        private const int TableNameSlot = 18;
        
        /// <summary>
        /// Slot of the "return value" local. Where puts the built text or DBNull.Value here and
        /// then returns it.
        /// </summary>
        private const int ReturnValueSlot = 19;
        
        static __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE() {
        }
        
        private void Initialize() {
        }
        
        public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            EDV.EDVInterfaces.IVariable parent;
            // @me takes the parent before the check, so it holds the parent even when the early
            // return below is taken.
            this.@me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality counts a null parent as equal to DBNull.Value, so a variable
            // without a parent returns here and is never linked back to this object.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Back-reference from the variable to this compiled script object.
            this.@me.@jscObject = this;
        }
        
        /// <summary>
        /// Returns the JScript engine this object is bound to. Every frame operation below goes
        /// through it, so the object must already have an engine before Where runs.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine CurrentEngine() {
            return ((Microsoft.JScript.INeedEngine)this).GetEngine();
        }
        
        /// <summary>
        /// Returns the local-variable array of the script object at the top of the engine's stack.
        /// The cast holds only while a StackFrame is on top, as it is between Where's push and pop.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame)this.CurrentEngine().ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Gives the default "this" for late-bound calls, taken from the activation object on top
        /// of the stack. CallEcho and the edvar lookup in Where pass it to LateBinding.CallValue.
        /// </summary>
        private object DefaultThisObject() {
            return ((Microsoft.JScript.IActivationObject)this.CurrentEngine().ScriptObjectStackTop()).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Copies the C# locals array over the frame's localVars from index 0. Nested functions
        /// read the frame rather than this array, so it must run before any call into them.
        /// </summary>
        private void StoreLocals(object[] locals) {
            locals.CopyTo(this.FrameLocals(), 0);
        }
        
        /// <summary>
        /// Reads slots 0 to 3 and 16 to 19 back from the frame into the locals array, casting the
        /// typed ones. Slots 4 to 15 hold the function objects, which the nested calls write back
        /// unchanged, so they are not reloaded. This is how a StringBuilder created inside Echo
        /// reaches Where.
        /// </summary>
        private void LoadLocals(object[] locals) {
            object[] frame = this.FrameLocals();
            locals[0] = (EDV.EDVServer.Client)frame[0];
            locals[1] = (EDV.EDVServer.Variable)frame[1];
            locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
            locals[EchoCodeSlot] = (System.Text.StringBuilder)frame[EchoCodeSlot];
            locals[SessionSlot] = frame[SessionSlot];
            locals[ArgumentsSlot] = frame[ArgumentsSlot];
            locals[TableNameSlot] = frame[TableNameSlot];
            locals[ReturnValueSlot] = frame[ReturnValueSlot];
        }
        
        /// <summary>
        /// Wraps one echo call in the store/load pair. Without StoreLocals, Echo would read a stale
        /// slot 3. Without LoadLocals, the builder Echo creates on its first call would be lost,
        /// and the next StoreLocals would overwrite slot 3 with null, so each call would start a
        /// fresh builder and earlier fragments would disappear.
        /// </summary>
        private void CallEcho(object[] locals, Microsoft.JScript.ScriptFunction echo, object expr) {
            this.StoreLocals(locals);
            // echo gets a single argument, so newLine is never passed by these calls.
            Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), echo, new object[] {
                        expr}, false, false, this.CurrentEngine());
            this.LoadLocals(locals);
        }
        
        /// <summary>
        /// Runs the script held in _edvjsc_source and returns the text it echoes, or DBNull.Value.
        /// It must run with an engine attached, and everything between the frame push and the pop
        /// in finally depends on that frame being the top script object.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Declares the frame layout. Each JSLocalField index is the position of that name in
            // the locals array built below and in the slot constants. The nested functions also
            // hard-code 0 for edvClient, 2 for edvJSData and 4 for echo, so reordering these
            // fields breaks them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, this.CurrentEngine());
            // Carries the return-value slot out of the try block so the frame can be popped before
            // returning.
            object dbQuery;
            // The finally block pops the frame even if a lookup or echo throws, which keeps the
            // engine's script-object stack balanced for the caller.
            try {
                // Binds the script name echo to the static method Echo on this type through the
                // type handle and internal name. The field list names its parameters and return
                // slot, plus the outer _echocode it writes. The text argument is the JScript
                // source that the Echo method carries out.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "echo", // name
                            "Echo", // internal name
                            new string[] {
                        "expr",
                        "newLine"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, // fields
                            false,
                            false,
                            "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvechocode, served by EdvEchoCode. Its field list names the outer
                // echo, edvClient and edvJSData it reads from Where's frame.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvechocode", // name
                            "EdvEchoCode", // internal name
                            new string[] {
                        "pvar",
                        "args"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, // fields
                            false,
                            false,
                            "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvechocodelinked, served by EdvEchoCodeLinked. It resolves a linked
                // variable name and echoes the code found under it.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvechocodelinked", // name
                            "EdvEchoCodeLinked", // internal name
                            new string[] {
                        "pvarlink",
                        "psubvar"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, // fields
                            false,
                            false,
                            "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvcodelinked, served by EdvCodeLinked. It returns the code rather than
                // echoing it, and always appends psubvar.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvcodelinked", // name
                            "EdvCodeLinked", // internal name
                            new string[] {
                        "pvarlink",
                        "psubvar"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, // fields
                            false,
                            false,
                            "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvar, served by EdvVar. This is the only nested function Where itself
                // calls, to fetch the table-name variable.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvar", // name
                            "EdvVar", // internal name
                            new string[] {
                        "varName",
                        "edvSender"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, // fields
                            false,
                            false,
                            "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvarlinked, served by EdvVarLinked, which performs a two-step lookup
                // through a variable whose value is another variable's name.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvarlinked", // name
                            "EdvVarLinked", // internal name
                            new string[] {
                        "varLinkName"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, // fields
                            false,
                            false,
                            "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvarvalue, served by EdvVarValue, which returns a variable's Value
                // directly.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvarvalue", // name
                            "EdvVarValue", // internal name
                            new string[] {
                        "varName"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, // fields
                            false,
                            false,
                            "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvarvalueserialized, served by EdvVarValueSerialized, which yields
                // null for array-typed serialized values.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvarvalueserialized", // name
                            "EdvVarValueSerialized", // internal name
                            new string[] {
                        "varName"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, // fields
                            false,
                            false,
                            "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvarname, served by EdvVarName, which returns a variable's Name either
                // from the sender or from the server lookup.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvarname", // name
                            "EdvVarName", // internal name
                            new string[] {
                        "varName",
                        "edvSender"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, // fields
                            false,
                            false,
                            "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvnew, served by EdvNew. It builds a variable from a model and, when
                // given a name, clones it through the client.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvnew", // name
                            "EdvNew", // internal name
                            new string[] {
                        "source",
                        "newName"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, // fields
                            false,
                            false,
                            "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvcode, served by EdvCode. It runs edvServer.edvcode with either the
                // current script data or new data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvcode", // name
                            "EdvCode", // internal name
                            new string[] {
                        "pvar",
                        "args"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, // fields
                            false,
                            false,
                            "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Declares edvDebugPause, served by EdvDebugPause. Unlike the others it is flagged
                // to get its own stack frame, whose seven slots EdvDebugPause fills around each
                // eval.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLSELECT__WHERE).TypeHandle, // type handle
                            "edvDebugPause", // name
                            "EdvDebugPause", // internal name
                            new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, // params
                            new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:372", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, // fields
                            true,
                            false,
                            "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", // text
                            null,
                            this.CurrentEngine()); // engine
                // Late-bound accessor for the "Value" member of whatever edvar returns. It is used
                // after the lookup to read the table name.
                Microsoft.JScript.LateBinding valueMember = new Microsoft.JScript.LateBinding("Value");
                // JScript equality treats a null client as equal to DBNull.Value, so a missing
                // client leaves session null instead of dereferencing it.
                System.Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // Same guard for the script data. Without edvJSData, arguments stays null.
                System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Initial contents of the frame in field order. Slot 3 (the builder) and slots 18
                // and 19 start null, so the first echo creates the builder and the script fills
                // the other two.
                object[] locals = new object[] {
                        edvClient,
                        edvSender,
                        edvJSData,
                        null,
                        echo,
                        edvechocode,
                        edvechocodelinked,
                        edvcodelinked,
                        edvar,
                        edvarlinked,
                        edvarvalue,
                        edvarvalueserialized,
                        edvarname,
                        edvnew,
                        edvcode,
                        edvDebugPause,
                        session,
                        arguments,
                        null,
                        null};
                
                // Publishes the initial locals so edvar can read edvClient and edvJSData from
                // frame slots 0 and 2.
                this.StoreLocals(locals);
                // Calls edvar with only the name, so edvSender arrives empty and EdvVar falls
                // through to edvServer.edvar with the frame's client and data.
                object tableNameVariable = Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME"}, false, false, this.CurrentEngine());
                // Pulls back the frame slots in case the call changed them, before the next
                // StoreLocals writes them again.
                this.LoadLocals(locals);
                // Reads the variable's Value by late binding. Convert.ToObject wraps the result so
                // the member lookup works whatever type edvar returned.
                valueMember.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, this.CurrentEngine());
                // Stores the table name in lsTableName's slot. With a Value of "T", the three
                // echoes of this slot each add "T".
                locals[TableNameSlot] = valueMember.GetNonMissingValue();
                
                // Six appends in script order. For a table name "T", with each call appending
                // without a line break, the builder ends as "SELECT IdT as Id, Nom FROM T ORDER BY
                // IdT".
                this.CallEcho(locals, echo, "SELECT Id");
                this.CallEcho(locals, echo, locals[TableNameSlot]);
                this.CallEcho(locals, echo, " as Id, Nom FROM ");
                this.CallEcho(locals, echo, locals[TableNameSlot]);
                this.CallEcho(locals, echo, " ORDER BY Id");
                this.CallEcho(locals, echo, locals[TableNameSlot]);
                
                // After the echoes, slot 3 holds the builder that Echo created and wrote back to
                // the frame, as picked up by the last LoadLocals.
                System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[EchoCodeSlot];
                // A null slot counts as DBNull under JScript equality. That happens only if no
                // echo ran, and then the result is DBNull.Value instead of a string.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    // Keeps the frame and the array in step around the ToString call, as around
                    // every other call in this method.
                    this.StoreLocals(locals);
                    string text = _echocode.ToString();
                    this.LoadLocals(locals);
                    locals[ReturnValueSlot] = text;
                } else {
                    locals[ReturnValueSlot] = System.DBNull.Value;
                }
                // Writes the final return value into slot 19 of the frame before it is read out
                // and the frame is popped.
                this.StoreLocals(locals);
                dbQuery = locals[ReturnValueSlot];
            }
            finally {
                // Removes the frame pushed at the start of the method. Any later FrameLocals call
                // would then see whatever object was below it.
                this.CurrentEngine().PopScriptObject();
            }
            return dbQuery;
        }
        
        /// <summary>
        /// Appends expr to the shared _echocode builder in the enclosing frame after turning it
        /// into text. Strings pass through, booleans become "true" or "false", dates and other
        /// values use ToString, and undefined or null become "". The builder is created on first
        /// use and written back to the same slot.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // Echo has no frame of its own; the parent of the current scope top is the frame whose
            // slot 3 holds the builder.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parent)).localVars[EchoCodeSlot]));
            parent.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // JScriptTypeof returns the JScript type name, so the case labels must be those names,
            // including "datetime".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    // Convert.ToBoolean with its second argument true converts expr by JScript
                    // rules before the choice is made.
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                // Dates are converted by calling their own ToString through late binding.
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                // An undefined expr, such as a missing script value, adds nothing to the output.
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Null and DBNull are equal under JScript equality, so both become "" here
                    // instead of reaching ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    } else {
                        // Any other value is converted with its own ToString. Numbers and objects
                        // therefore appear in their .NET text form.
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // First-use creation. Where's frame starts with null in slot 3, so the first echo
            // makes the builder that later calls append to.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine set, the text is appended followed by a line terminator. Otherwise
            // fragments run together with no separator.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            // Writes the builder back into the enclosing frame's slot 3. Without this, a builder
            // created on this call would be lost and Where's LoadLocals would still see null.
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent0)).localVars[EchoCodeSlot] = _echocode;
            parent0.GetParent();
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar and echoes its result. It reads edvClient, edvJSData and
        /// echo from frame slots 0, 2 and 4, and writes them back both before and after the echo
        /// call so echo sees current values. The declared string result is left null, so a script
        /// caller receives null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            string @string = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // ToObject2 converts the slot content to a script object before the cast, since the
            // slot is typed object in the frame.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            parent.GetParent();
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            // Stores the captured values before calling echo, the same store/call/load pattern
            // Where uses through CallEcho.
            storedLocals[0] = edvClient;
            storedLocals[2] = edvJSData;
            storedLocals[4] = echo;
            parent0.GetParent();
            // When args is non-null, edvcode runs with a new EDVJSData built from args. Otherwise
            // the caller's edvJSData is passed through unchanged.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            // Reloads slots 0, 2 and 4 after echo returns, then writes them back once more, so the
            // frame ends as echo left it.
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            System.Object[] reloadedLocals = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            edvClient = ((EDV.EDVServer.Client)(reloadedLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(reloadedLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadedLocals[4], v)));
            parent1.GetParent();
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
            parent2.GetParent();
            return @string;
        }
        
        /// <summary>
        /// Echoes the code found under a name read from another variable. The name is the Value of
        /// pvarlink as text, with psubvar appended only when psubvar is non-empty and the name does
        /// not already end with it. Frame slots 0, 2 and 4 are saved around the echo call as in
        /// EdvEchoCode.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringMember = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithMember = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is turned into the code name by its own ToString. A
            // Value of "A.B" gives varName "A.B".
            toStringMember.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringMember.Call(new object[0], false, false, v);
            // Coerce2 to Boolean makes null and "" false, so an empty suffix skips the append
            // entirely.
            if ((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
                endsWithMember.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // Appends only when missing. With varName "A.B" and psubvar ".C" the name becomes
                // "A.B.C"; with varName "A.B.C" it stays unchanged, so the suffix is never
                // doubled.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithMember.Call(new object[] {
                                psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            storedLocals[0] = edvClient;
            storedLocals[2] = edvJSData;
            storedLocals[4] = echo;
            parent0.GetParent();
            // The resolved name goes to edvServer.edvcode with the frame's client and data, and
            // the code it returns is echoed into the shared builder.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            System.Object[] reloadedLocals = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            edvClient = ((EDV.EDVServer.Client)(reloadedLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(reloadedLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(reloadedLocals[4], v)));
            parent1.GetParent();
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
            finalLocals[0] = edvClient;
            finalLocals[2] = edvJSData;
            finalLocals[4] = echo;
            parent2.GetParent();
        }
        
        /// <summary>
        /// Returns the code found under the linked variable's Value plus psubvar. Unlike
        /// EdvEchoCodeLinked it appends psubvar unconditionally: a Value of "A.B" with psubvar ".C"
        /// gives "A.B.C", but a Value of "A.B.C" gives "A.B.C.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringMember = new Microsoft.JScript.LateBinding("ToString");
            toStringMember.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // string.Concat treats a null psubvar as empty, so a missing suffix leaves the linked
            // name as it is.
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringMember.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            // Writes back only the two captured values; this function never calls echo, so slot 4
            // is left alone.
            storedLocals[0] = edvClient;
            storedLocals[2] = edvJSData;
            parent0.GetParent();
            return result;
        }
        
        /// <summary>
        /// Looks up a variable by name. When a sender is given the name indexes that sender;
        /// otherwise the server resolves it with the frame's client and script data. The captured
        /// values are written back to slots 0 and 2 before returning.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            // Under JScript equality, a missing, undefined or DBNull sender counts as null and
            // takes the server lookup.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true)) {
                result = edvSender[varName];
            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            storedLocals[0] = edvClient;
            storedLocals[2] = edvJSData;
            parent0.GetParent();
            return result;
        }
        
        /// <summary>
        /// Two-step lookup: the Value of the variable named varLinkName, converted to text, is the
        /// name of the variable returned. If the first Value is "X.Y", the result is the variable
        /// "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringMember = new Microsoft.JScript.LateBinding("ToString");
            toStringMember.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Convert.ToString with its second argument true applies JScript conversion to the
            // ToString result before the second lookup.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringMember.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            storedLocals[0] = edvClient;
            storedLocals[2] = edvJSData;
            parent0.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable as the server resolves it with the frame's
        /// client and script data, then writes those two back to the frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            storedLocals[0] = edvClient;
            storedLocals[2] = edvJSData;
            parent0.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that an array-typed value gives
        /// DBNull.Value, which JScript sees as null. The type test is done by late-bound GetType
        /// and IsArray calls on the value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object value;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding getTypeMember = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayMember = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeMember.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // IsArray is read as a property of the Type object returned by GetType, through a
            // second late binding.
            isArrayMember.obj = Microsoft.JScript.Convert.ToObject(getTypeMember.Call(new object[0], false, false, v), v);
            // Convert.ToBoolean with its second argument true accepts the late-bound property
            // value whatever its boxed form.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            } else {
                result = value;
            }
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            storedLocals[0] = edvClient;
            storedLocals[2] = edvJSData;
            parent0.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Name of a variable found either through the sender's indexer or through the
        /// server lookup, using the same sender test as EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true)) {
                result = edvSender[varName].Name;
            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            storedLocals[0] = edvClient;
            storedLocals[2] = edvJSData;
            parent0.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from the model source. Without newName the model-built variable is
        /// returned as is; with a name, the client clones it under that name. Only edvClient is
        /// captured, so only slot 0 is written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            parent.GetParent();
            // A script call that omits newName arrives here as null and takes the branch that
            // returns the model-built variable without cloning.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            } else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            storedLocals[0] = edvClient;
            parent0.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar with the frame's client. Non-null args replace the
        /// script data with a new EDVJSData built from them; otherwise the frame's edvJSData is
        /// used.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            System.Object[] storedLocals = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            storedLocals[0] = edvClient;
            storedLocals[2] = edvJSData;
            parent0.GetParent();
            return result;
        }
        
        /// <summary>
        /// Debugger hook. It repeatedly calls EDVDebug.Pause and evaluates each string returned
        /// with JScript eval, feeding the result, or an "Error : " message, back as localValues on
        /// the next pause. The loop ends when Pause returns null. Because this function has its own
        /// frame, its locals are copied into that frame before each eval and read back after, so
        /// evaluated code can see and change them.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            System.Object msg = null;
            System.Object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only edvJSData is taken from the enclosing frame (slot 2); its edvDebugId identifies
            // the debug session passed to Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            parent.GetParent();
            // The debug id is 0 when no script data is present, and a null or DBNull thisObject is
            // replaced by this function's own @this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Writes edvJSData back to the enclosing frame so eval'd code reads the
                    // current value through that scope.
                    Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parent0)).localVars[2] = edvJSData;
                    parent0.GetParent();
                    // Copies every local into this function's own frame in declared field order
                    // (line, localValues, thisObject, toEval, the message slot, return value,
                    // edvJSData) so eval can read them by name.
                    System.Object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates the returned text with the current engine, whose top script object
                    // is this function's frame.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
                    // Reloads edvJSData and then all seven own slots, so assignments made by the
                    // evaluated code take effect in the C# locals.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent1)).localVars[2]));
                    parent1.GetParent();
                    System.Object[] reloadedLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // Coerce2 to Int32 converts whatever the eval left in the line slot back to an
                    // int.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(reloadedLocals[0], System.TypeCode.Int32, false)));
                    localValues = reloadedLocals[1];
                    thisObject = reloadedLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(reloadedLocals[3], true);
                    msg = reloadedLocals[4];
                    returnValue = reloadedLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(reloadedLocals[6]));
                    // The eval result overrides the reloaded localValues and is what the next
                    // Pause call receives.
                    localValues = evaluated;
                } catch (System.Exception jsoe) {
                    // Any exception, JScript or .NET, is turned into its script value and reported
                    // to the next Pause as "Error : " plus its text, and the loop continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(jsoe, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, writes edvJSData back to the enclosing frame and all locals
            // back to this function's own frame, leaving both as the last eval left them.
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent2)).localVars[2] = edvJSData;
            parent2.GetParent();
            System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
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
