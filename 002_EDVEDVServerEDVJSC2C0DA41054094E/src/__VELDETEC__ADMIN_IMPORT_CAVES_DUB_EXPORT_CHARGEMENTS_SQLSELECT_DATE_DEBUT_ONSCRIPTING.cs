/*
 * Gives one server variable its script behaviour: each call to ValueFromScript looks up the
 * ONSCRIPTING variable through the edvar helper and, when that variable's Scripting property is
 * truthy, sets the DATE_DEBUT variable's Value to today's date at midnight, which is the same
 * logic as the script text kept in _edvjsc_source. ValueFromScript pushes a JScript stack frame of
 * fifteen slots, builds a script function for each helper, and stores those functions with the
 * client, sender, data, session and arguments into that frame. The static helper methods find the
 * caller's client and data in slots 0 and 2 of the parent frame and write them back when they
 * finish, so the frame is the state shared between the method and its helpers. For that reason
 * every call into script is preceded by StoreLocals and followed by LoadLocals, and the frame is
 * popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING: EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Holds the script text whose logic ValueFromScript carries out; the static constructor
        /// assigns it once.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016686097e+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Runs once before the type is first used, so both static fields are already set before
        /// any instance is created.
        /// </summary>
        static __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = DateTime.Now.Date;\r\n}\r\n";
            _edvjsc_line = 50675;
        }

        private void InitializeVariable() {
        }

        /// <summary>
        /// Assigns v to the inherited me field inside the equality test itself. When v equals
        /// DBNull.Value under JScript equality, the constructor stops with me set and the variable
        /// left untouched. Otherwise it sets the variable's jscObject to this instance, which links
        /// the variable and its script object in both directions.
        /// </summary>
        public  __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeVariable();
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            ((EDV.EDVServer.Variable)(this.me)).jscObject = this;
        }

        /// <summary>
        /// Casts the script object to a StackFrame and returns its localVars array itself, not a
        /// copy, so writes into the result change the frame's slots. An object that is not a
        /// StackFrame makes the cast throw InvalidCastException.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.ScriptObject frame) {
            return ((Microsoft.JScript.StackFrame)(frame)).localVars;
        }

        /// <summary>
        /// Copies values into locals starting at slot 0, in argument order, so callers must pass
        /// the values in the frame's slot order. When there are more values than slots,
        /// Array.CopyTo throws ArgumentException; for example, fifteen values need a frame of at
        /// least fifteen slots.
        /// </summary>
        private static void StoreLocals(object[] locals, params object[] values) {
            values.CopyTo(locals, 0);
        }

        /// <summary>
        /// Reads the slots of whichever frame is on top of this instance's engine stack; inside
        /// ValueFromScript, between the push and the pop, that frame is the one it pushed.
        /// </summary>
        private object[] CurrentLocals() {
            return FrameLocals(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop());
        }

        /// <summary>
        /// Copies back into the caller's variables the slots that script code may have replaced: 0
        /// to 2 for client, sender and data, and 12 to 14 for session, arguments and return value.
        /// Slots 3 to 11 hold the helper functions and are never reloaded. Each cast throws if a
        /// slot was given a value of an incompatible type.
        /// </summary>
        private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object returnValue) {
            object[] locals = this.CurrentLocals();
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            session = locals[12];
            arguments = locals[13];
            returnValue = locals[14];
        }

        /// <summary>
        /// Runs the variable's script once for the given client, sender and data, and returns the
        /// value left in return-value slot 14, which stays null unless script code changes it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Declares the frame layout by name, type and slot index. The index order must match
            // the argument order of every StoreLocals call below, the indexes read by LoadLocals,
            // and slots 0 and 2, which the helper methods read from their parent frame.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Starts as null and only changes when LoadLocals copies slot 14 back after a script
            // call.
            object returnValue = null;
            try {
                // Each JScriptFunctionDeclaration wraps the static method of this class named by
                // its third argument as a script function with the listed parameter names and
                // local slots, and passes the script text along with it. Each declaration also
                // lists edvClient and edvJSData as locals of its own, but the C# bodies read those
                // two values from the parent frame instead.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                    "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn " +
                        "edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString" +
                        "() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Bound to EdvVar; this is the only helper that ValueFromScript calls directly,
                // once for each variable path it touches.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn e" +
                        "dvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Bound to EdvVarLinked, which resolves a variable whose Value holds the name of
                // another variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\t" +
                        "return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value" +
                        ".ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName" +
                        ", edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvSe" +
                        "rver.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.Ge" +
                        "tType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                        "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Unlike the other declarations, this one lists only edvClient besides its
                // parameters, and the EdvNew method it binds reads and writes only parent slot 0.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                    "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == unde" +
                        "fined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variab" +
                        "le.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                    "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvco" +
                        "de(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t" +
                        "\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The true passed after the local list differs from every other declaration here;
                // EdvDebugPause, the method it binds, is also the only helper marked HasStackFrame
                // and keeps seven locals of its own.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                    "localValues",
                    "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:667", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : vo" +
                        @"id {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // These late bindings look up the member names at run time on whatever object they
                // are given, so the variables returned by edvar need no static type here.
                Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // Under JScript equality, session becomes the client's jsObject and arguments
                // becomes the data's Arguments, and each becomes null when the source compares
                // equal to DBNull.Value.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((object)(edvClient.jsObject)) : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((object)(edvJSData.Arguments)) : null;
                // Writes every local into the frame in slot order before the script call, so that
                // EdvVar finds the client in slot 0 and the data in slot 2.
                StoreLocals(this.CurrentLocals(), edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue);
                // Calls edvar through late binding, using the frame's default this object and
                // passing only the variable path.
                object onScriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads the locals, because the helper writes slots 0 and 2 back and may have
                // changed what they hold.
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                scriptingBinding.obj = Microsoft.JScript.Convert.ToObject(onScriptingVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads Scripting from the returned variable and converts it with JScript
                // truthiness; for example, false, 0 or null skip the assignment, while true or a
                // non-zero number run it.
                if (Microsoft.JScript.Convert.ToBoolean(scriptingBinding.GetNonMissingValue(), true)) {
                    // Uses the same store, call and reload order as the first lookup, this time to
                    // resolve the DATE_DEBUT variable.
                    StoreLocals(this.CurrentLocals(), edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue);
                    object dateDebutVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                    valueBinding.obj = Microsoft.JScript.Convert.ToObject(dateDebutVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Assigns today's local date with the time part cut off; for example, a call
                    // made at 14:30 stores midnight at the start of that same day.
                    valueBinding.SetValue(System.DateTime.Now.Date);
                }
                // Syncs the final locals into the frame before it is popped.
                StoreLocals(this.CurrentLocals(), edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Writes the client and data back to slots 0 and 2 of the frame below the top of the
        /// engine stack, where the helpers read them. EdvNew writes only slot 0 and EdvDebugPause
        /// writes slot 2 itself, so neither of them calls this method.
        /// </summary>
        private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
            object[] parentLocals = FrameLocals(engine.ScriptObjectStackTop().GetParent());
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
        }

        /// <summary>
        /// Reads the variable named pvarlink, calls ToString on its Value through late binding,
        /// appends psubvar and runs edvcode on the joined string with the caller's client and data.
        /// For example, a link variable whose Value is A.B, combined with psubvar .C, runs code for
        /// A.B.C.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object thisArg, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] parentLocals = FrameLocals(engine.ScriptObjectStackTop().GetParent());
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// When edvSender is not null, looks varName up through the sender's indexer; when it is
        /// null, asks the server, passing the client and data taken from the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object thisArg, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = FrameLocals(engine.ScriptObjectStackTop().GetParent());
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            EDV.EDVInterfaces.IVariable result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Performs two lookups: the Value of the variable named varLinkName is turned into a
        /// string through a late-bound ToString, and that string names the variable returned. For
        /// example, if X holds the text Y, asking for X returns variable Y.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object thisArg, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] parentLocals = FrameLocals(engine.ScriptObjectStackTop().GetParent());
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Looks up the named variable through the server, using the parent frame's client and
        /// data, and returns its Value as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object thisArg, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parentLocals = FrameLocals(engine.ScriptObjectStackTop().GetParent());
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Fetches ValueSerialized from the named variable and checks its runtime type through
        /// late-bound GetType and IsArray. Array values are replaced with DBNull.Value, and any
        /// other value is returned unchanged; for example, a byte array yields DBNull.Value while a
        /// string passes through.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object thisArg, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parentLocals = FrameLocals(engine.ScriptObjectStackTop().GetParent());
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            object res;
            object result;
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(result, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                res = System.DBNull.Value;
            }
            else {
                res = result;
            }
            
            StoreParentLocals(engine, edvClient, edvJSData);
            return res;
        }

        /// <summary>
        /// Follows the same sender-or-server choice as EdvVar, but returns only the Name of the
        /// variable it finds.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object thisArg, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = FrameLocals(engine.ScriptObjectStackTop().GetParent());
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            string result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// When newName is null, builds a variable from source with Variable.FromModel and returns
        /// it. Otherwise it builds that variable and asks the client to clone it under newName.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object thisArg, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(FrameLocals(engine.ScriptObjectStackTop().GetParent())[0]));
            EDV.EDVInterfaces.IVariable result;
            if (((object)(newName)) == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            FrameLocals(engine.ScriptObjectStackTop().GetParent())[0] = edvClient;
            return result;
        }

        /// <summary>
        /// When args is not null, wraps it in a new EDVJSData for this call only; when it is null,
        /// the caller's data is reused. Either way, the original data object, not the new one, is
        /// written back to parent slot 2.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object thisArg, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] parentLocals = FrameLocals(engine.ScriptObjectStackTop().GetParent());
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Keeps a debugger session open: each loop asks EDVDebug.Pause for text to evaluate,
        /// evaluates it, and sends the result back with the next Pause call. The loop ends only
        /// when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame))]
        public static void EdvDebugPause(object thisArg, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            // Takes the caller's data from parent slot 2; that data supplies the debug id sent to
            // every Pause call.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(FrameLocals(engine.ScriptObjectStackTop().GetParent())[2]));
            // Sends debug id 0 when the data compares equal to DBNull.Value, and falls back to
            // thisArg when thisObject is null or DBNull.Value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                                    || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisArg)) != null) {
                try {
                    // Before evaluating, places the data in parent slot 2 and this method's seven
                    // locals in its own frame, so the evaluated text can read and change them.
                    FrameLocals(engine.ScriptObjectStackTop().GetParent())[2] = edvJSData;
                    StoreLocals(FrameLocals(engine.ScriptObjectStackTop()), line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
                    // Evaluates the text with this engine, so it runs against the current stack of
                    // script frames.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reads back every value the evaluated text may have changed, from parent slot
                    // 2 and from its own slots 0 to 6.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(FrameLocals(engine.ScriptObjectStackTop().GetParent())[2]));
                    object[] locals = FrameLocals(engine.ScriptObjectStackTop());
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluated result then replaces the localValues just reloaded, and it
                    // becomes what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Turns the thrown exception into its script value and sends it to the next
                    // Pause call as text prefixed with "Error : ", so a failed evaluation does not
                    // end the loop.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After Pause returns null, writes the final data and locals back to both frames, just
            // as each loop pass does before evaluating.
            FrameLocals(engine.ScriptObjectStackTop().GetParent())[2] = edvJSData;
            StoreLocals(FrameLocals(engine.ScriptObjectStackTop()), line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
        }
    }
}
