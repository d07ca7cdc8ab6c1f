/*
 * Runs a change handler for the `.{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN` variable.
 * When that variable reports `Changing`, the handler does four things in order. It sets
 * `DATATABLE.ROW` to -1. It copies the value of `DATATABLE.SEARCH.ID` into `DATATABLE.ROW.ID`. It
 * sets `DATATABLE.SEARCH` to true. Finally it re-reads `ROW` and replaces it with 0 if it still
 * equals -1. `ValueFromScript` pushes a 15-slot JScript stack frame and declares nine script
 * helpers backed by the static nested methods below. It then runs the steps through late-bound
 * property reads and writes. Every helper call is bracketed by copying locals into the frame and
 * reading them back, because the helpers take `edvClient` (slot 0) and `edvJSData` (slot 2) from
 * that parent frame and write them back.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Only instance state is covered by serialization, so the static source text and line value
    /// below are not carried with a serialized instance.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED : EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Holds the script text of the handler, assembled once in the static constructor. It
        /// states in script form the same sequence that `ValueFromScript` carries out step by step.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016656747E+21;
        /// <summary>
        /// Set only by the static constructor, together with `_edvjsc_source`.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Static constructor: fills both static fields once per AppDomain, before the first
        /// instance or static member of this class is used.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED() {
            // The literal pieces are concatenated into a single string with `\r\n` line breaks and
            // tab indentation. The whole `if` block, including the nested reset of `ROW` to 0, is
            // kept as one body, so any edit must keep the pieces joined in the same order.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN\").Changing) {\r\n\tedvar(" +
                "\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW\").Value = -1;\r\n\tedvar(\".{VELDETEC}.ADMIN.S" +
                "AISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DA" +
                "TATABLE.SEARCH.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.SEARCH" +
                "\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW\").Value == " +
                "-1) edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW\").Value = 0;\r\n}\r\n";
            // Assigned after the source string, and read by nothing shown in this class.
            _edvjsc_line = 26708;
        }
        
        /// <summary>
        /// Binds this handler instance to the variable it serves. `edvClient` is accepted to match
        /// the expected constructor shape.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // Assigns `v` to the inherited `me` field and tests it with JScript loose equality
            // against `DBNull.Value`. JScript treats both a C# null and `DBNull` as null here, so
            // either one makes the constructor return early, leaving no back-link on the variable.
            if ((Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))) {
                return;
            }
            // Stores this instance on the variable's `jscObject`, so the variable can reach its
            // handler. This line runs only when `v` passed the null test above.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Entry point for the handler. The `HasStackFrame` flag marks that this method pushes its
        /// own JScript frame, which the nested helpers locate through the engine's scope stack. It
        /// returns the value held in frame slot 14 after the last reload. Nothing in the shown
        /// logic writes that slot other than this method, so it returns the initial null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Locals holding the nine script-function objects. Each is created once per call and
            // placed in frame slots 3 to 11, in the order listed in the frame declaration.
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            // One late binding per property access in the handler: `Changing` on OPEN, then
            // `Value` on ROW, ROW.ID, SEARCH.ID, SEARCH, ROW (the comparison) and ROW (the reset).
            // Each binding gets its target object assigned just before it is read or written.
            Microsoft.JScript.LateBinding tmp1_binding;
            Microsoft.JScript.LateBinding tmp2_binding;
            Microsoft.JScript.LateBinding tmp3_binding;
            Microsoft.JScript.LateBinding tmp4_binding;
            Microsoft.JScript.LateBinding tmp5_binding;
            Microsoft.JScript.LateBinding tmp6_binding;
            // Evaluator for the script `==` used in the `ROW == -1` test. Loose equality converts
            // types, so a ROW value such as -1.0 or the string "-1" also compares equal.
            Microsoft.JScript.Equality tmp26_right;
            Microsoft.JScript.LateBinding tmp27_binding;
            // `frameVars` is re-fetched around every call rather than cached. `callValue` carries
            // each helper's return value into the next late binding.
            object[] frameVars;
            object callValue;
            // `result`, `jsObject` and `edvJSData2` mirror frame slots 14, 12 and 13. They must be
            // written to the frame before every call and read back after it.
            object result = default(object);
            object jsObject = default(object);
            object edvJSData2 = default(object);
            // Pushes the method's frame with 15 named slots: 0 `edvClient`, 1 `edvSender`, 2
            // `edvJSData`, 3–11 the helper functions, 12 `session`, 13 `arguments`, 14 `return
            // value`. The helpers hard-code indexes 0 and 2, so reordering this list breaks them.
            // The push must stay paired with the `PopScriptObject` in the `finally` block.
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
            // Everything after the push runs inside this `try`, so the frame is popped even when a
            // lookup or property write throws.
            try {
                // Declares the script function `edvcodelinked`, backed by the static method of the
                // same name on this type. The parameter names and local-field list describe its
                // frame. `edvClient` and `edvJSData` appear as extra locals because the helper
                // reads them from the enclosing frame. The text argument is the helper's script
                // form.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer" +
                            ".edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psub" +
                            "var, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares `edvar`, the lookup used by every step of this handler. The second
                // parameter is optional in practice. Given a sender, the name is resolved through
                // the sender's indexer. Otherwise it goes to `edvServer.edvar` with the captured
                // client and script data.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\ti" +
                            "f (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer" +
                            ".edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares `edvarlinked`, an indirect lookup. The named variable's value, turned
                // to a string, is itself used as the name of the variable returned.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edv" +
                            "ar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCli" +
                            "ent, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares `edvarvalue`, which returns only the `Value` of a variable looked up on
                // the server, not the variable object.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient" +
                            ", edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares `edvarvalueserialized`, which returns a variable's `ValueSerialized`,
                // except that an array-typed result is replaced by script null.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName" +
                            ", edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)" +
                            "\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares `edvarname`, which mirrors `edvar` but returns the `Name` of the found
                // variable instead of the variable itself.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\ti" +
                            "f (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edv" +
                            "Server.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares `edvnew`. Unlike the other helpers it captures only `edvClient`, since
                // it builds a variable from a model and optionally clones it under a new name,
                // without using `edvJSData`.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, 
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefine" +
                            "d) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable." +
                            "FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares `edvcode`, which runs code for a variable through `edvServer.edvcode`.
                // It reuses the current script data unless the caller passes its own arguments,
                // which are wrapped in a new `EDVJSData`.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvCl" +
                            "ient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares `edvDebugPause`. Its first boolean flag is true only for this helper,
                // matching the `HasStackFrame` attribute on the static method, which keeps its own
                // seven-slot frame. The evaluated debugger text can then read and write its locals
                // by name.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:363", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, 
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tva" +
                            "r toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 :" +
                            " edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject" +
                            " == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval" +
                            ", \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The bindings are created fresh on each call and hold no target until one is
                // assigned below. Reusing them across calls would be safe only if every target
                // were reassigned first, as is done here.
                tmp1_binding = new Microsoft.JScript.LateBinding("Changing");
                tmp2_binding = new Microsoft.JScript.LateBinding("Value");
                tmp3_binding = new Microsoft.JScript.LateBinding("Value");
                tmp4_binding = new Microsoft.JScript.LateBinding("Value");
                tmp5_binding = new Microsoft.JScript.LateBinding("Value");
                tmp6_binding = new Microsoft.JScript.LateBinding("Value");
                // `JSToken.Equal` selects the loose `==` operator rather than the strict `===`,
                // which decides how the later comparison against -1 treats non-integer values.
                tmp26_right = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                tmp27_binding = new Microsoft.JScript.LateBinding("Value");
                // Captures the client's `jsObject` for frame slot 12 (`session`). When `edvClient`
                // is null or `DBNull`, the loose comparison yields null instead of dereferencing
                // the client.
                jsObject = !(Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null;
                // Captures `edvJSData.Arguments` for frame slot 13 (`arguments`), with the same
                // null or `DBNull` guard as the line above.
                edvJSData2 = !(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null;

                // The engine's top scope object is the frame pushed above, so this obtains its
                // slot array for the first write-out of locals.
                frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                // Copies every local into its frame slot before calling `edvar`. The helper reads
                // slots 0 and 2 from this frame, so stale slots would give it the wrong client or
                // script data.
                frameVars[0] = edvClient;
                frameVars[1] = edvSender;
                frameVars[2] = edvJSData;
                frameVars[3] = edvcodelinked;
                frameVars[4] = edvar;
                frameVars[5] = edvarlinked;
                frameVars[6] = edvarvalue;
                frameVars[7] = edvarvalueserialized;
                frameVars[8] = edvarname;
                frameVars[9] = edvnew;
                frameVars[10] = edvcode;
                frameVars[11] = edvDebugPause;
                frameVars[12] = jsObject;
                frameVars[13] = edvJSData2;
                frameVars[14] = result;
                // Calls `edvar` with only the OPEN name and the frame's default `this`. No sender
                // is passed, so the lookup goes through `edvServer.edvar` using the client and
                // data from slots 0 and 2.
                callValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                        ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads the locals after the call, because the helper writes `edvClient` and
                // `edvJSData` back into slots 0 and 2. Helper functions are not reloaded, since
                // the helpers never write slots 3 to 11.
                frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
                jsObject = frameVars[12];
                edvJSData2 = frameVars[13];
                result = frameVars[14];
                // Wraps the returned variable as a script object so that the late binding can read
                // its `Changing` property by name.
                tmp1_binding.obj = Microsoft.JScript.Convert.ToObject(callValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads `Changing` and converts it with JScript truthiness: null, undefined,
                // false, 0, NaN and the empty string all skip the block. When skipped, only the
                // final frame write-out below runs and no variable is modified.
                if ((Microsoft.JScript.Convert.ToBoolean(tmp1_binding.GetNonMissingValue(), true))) {
                    // Same write-out of locals as before, now ahead of the ROW lookup.
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    frameVars[0] = edvClient;
                    frameVars[1] = edvSender;
                    frameVars[2] = edvJSData;
                    frameVars[3] = edvcodelinked;
                    frameVars[4] = edvar;
                    frameVars[5] = edvarlinked;
                    frameVars[6] = edvarvalue;
                    frameVars[7] = edvarvalueserialized;
                    frameVars[8] = edvarname;
                    frameVars[9] = edvnew;
                    frameVars[10] = edvcode;
                    frameVars[11] = edvDebugPause;
                    frameVars[12] = jsObject;
                    frameVars[13] = edvJSData2;
                    frameVars[14] = result;
                    // Looks up `DATATABLE.ROW`, the first target modified by the handler.
                    callValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
                    jsObject = frameVars[12];
                    edvJSData2 = frameVars[13];
                    result = frameVars[14];
                    // Binds the ROW variable as the target of the `Value` write that follows.
                    tmp2_binding.obj = Microsoft.JScript.Convert.ToObject(callValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Sets ROW to the integer -1. The re-read and comparison after the SEARCH step
                    // rely on exactly this value.
                    tmp2_binding.SetValue(((object)(-1)));

                    // Writes locals out again before the ROW.ID lookup.
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    frameVars[0] = edvClient;
                    frameVars[1] = edvSender;
                    frameVars[2] = edvJSData;
                    frameVars[3] = edvcodelinked;
                    frameVars[4] = edvar;
                    frameVars[5] = edvarlinked;
                    frameVars[6] = edvarvalue;
                    frameVars[7] = edvarvalueserialized;
                    frameVars[8] = edvarname;
                    frameVars[9] = edvnew;
                    frameVars[10] = edvcode;
                    frameVars[11] = edvDebugPause;
                    frameVars[12] = jsObject;
                    frameVars[13] = edvJSData2;
                    frameVars[14] = result;
                    // Resolves the destination `DATATABLE.ROW.ID` before the source is read. This
                    // keeps the left-to-right order of the script assignment `ROW.ID.Value =
                    // SEARCH.ID.Value`.
                    callValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
                    jsObject = frameVars[12];
                    edvJSData2 = frameVars[13];
                    result = frameVars[14];
                    // Holds the ROW.ID variable in its binding. The write is deferred until the
                    // SEARCH.ID value is known.
                    tmp3_binding.obj = Microsoft.JScript.Convert.ToObject(callValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

                    // Writes locals out before the SEARCH.ID lookup.
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    frameVars[0] = edvClient;
                    frameVars[1] = edvSender;
                    frameVars[2] = edvJSData;
                    frameVars[3] = edvcodelinked;
                    frameVars[4] = edvar;
                    frameVars[5] = edvarlinked;
                    frameVars[6] = edvarvalue;
                    frameVars[7] = edvarvalueserialized;
                    frameVars[8] = edvarname;
                    frameVars[9] = edvnew;
                    frameVars[10] = edvcode;
                    frameVars[11] = edvDebugPause;
                    frameVars[12] = jsObject;
                    frameVars[13] = edvJSData2;
                    frameVars[14] = result;
                    // Looks up `DATATABLE.SEARCH.ID`, whose value is copied into ROW.ID.
                    callValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.SEARCH.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
                    jsObject = frameVars[12];
                    edvJSData2 = frameVars[13];
                    result = frameVars[14];
                    // Binds the SEARCH.ID variable so its `Value` can be read.
                    tmp4_binding.obj = Microsoft.JScript.Convert.ToObject(callValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Reads SEARCH.ID's value and writes it into ROW.ID in a single step. The
                    // value passes through as the same object, with no conversion applied here.
                    tmp3_binding.SetValue(tmp4_binding.GetNonMissingValue());

                    // Writes locals out before the SEARCH lookup.
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    frameVars[0] = edvClient;
                    frameVars[1] = edvSender;
                    frameVars[2] = edvJSData;
                    frameVars[3] = edvcodelinked;
                    frameVars[4] = edvar;
                    frameVars[5] = edvarlinked;
                    frameVars[6] = edvarvalue;
                    frameVars[7] = edvarvalueserialized;
                    frameVars[8] = edvarname;
                    frameVars[9] = edvnew;
                    frameVars[10] = edvcode;
                    frameVars[11] = edvDebugPause;
                    frameVars[12] = jsObject;
                    frameVars[13] = edvJSData2;
                    frameVars[14] = result;
                    // Looks up `DATATABLE.SEARCH`, which the handler sets after ROW and ROW.ID
                    // have been prepared.
                    callValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.SEARCH"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
                    jsObject = frameVars[12];
                    edvJSData2 = frameVars[13];
                    result = frameVars[14];
                    tmp5_binding.obj = Microsoft.JScript.Convert.ToObject(callValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Sets SEARCH to true. This runs after ROW was set to -1 and ROW.ID was
                    // filled, so whatever reacts to the write sees that state.
                    tmp5_binding.SetValue(((object)(true)));

                    // Writes locals out before ROW is looked up again.
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    frameVars[0] = edvClient;
                    frameVars[1] = edvSender;
                    frameVars[2] = edvJSData;
                    frameVars[3] = edvcodelinked;
                    frameVars[4] = edvar;
                    frameVars[5] = edvarlinked;
                    frameVars[6] = edvarvalue;
                    frameVars[7] = edvarvalueserialized;
                    frameVars[8] = edvarname;
                    frameVars[9] = edvnew;
                    frameVars[10] = edvcode;
                    frameVars[11] = edvDebugPause;
                    frameVars[12] = jsObject;
                    frameVars[13] = edvJSData2;
                    frameVars[14] = result;
                    // Looks up ROW anew instead of reusing the earlier binding, so the comparison
                    // sees its value as it stands after the SEARCH write.
                    callValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
                    jsObject = frameVars[12];
                    edvJSData2 = frameVars[13];
                    result = frameVars[14];
                    // Binds the freshly looked-up ROW for the comparison read.
                    tmp6_binding.obj = Microsoft.JScript.Convert.ToObject(callValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Compares ROW's current value with -1 using loose equality. If the SEARCH
                    // write left ROW at -1, the reset below runs. Any other value, for example 5,
                    // is kept unchanged.
                    if ((tmp26_right.EvaluateEquality(tmp6_binding.GetNonMissingValue(), ((object)(-1))))) {
                        // Writes locals out before the third ROW lookup.
                        frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        frameVars[0] = edvClient;
                        frameVars[1] = edvSender;
                        frameVars[2] = edvJSData;
                        frameVars[3] = edvcodelinked;
                        frameVars[4] = edvar;
                        frameVars[5] = edvarlinked;
                        frameVars[6] = edvarvalue;
                        frameVars[7] = edvarvalueserialized;
                        frameVars[8] = edvarname;
                        frameVars[9] = edvnew;
                        frameVars[10] = edvcode;
                        frameVars[11] = edvDebugPause;
                        frameVars[12] = jsObject;
                        frameVars[13] = edvJSData2;
                        frameVars[14] = result;
                        // Looks up ROW once more to obtain a target for the reset.
                        callValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
                        edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
                        jsObject = frameVars[12];
                        edvJSData2 = frameVars[13];
                        result = frameVars[14];
                        tmp27_binding.obj = Microsoft.JScript.Convert.ToObject(callValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Sets ROW to 0. After this branch, ROW holds -1 only if another party
                        // restores it.
                        tmp27_binding.SetValue(((object)(0)));
                    }
                }
                // Final write-out, reached whether or not the `Changing` block ran. It leaves the
                // frame consistent with the locals before it is popped.
                frameVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frameVars[0] = edvClient;
                frameVars[1] = edvSender;
                frameVars[2] = edvJSData;
                frameVars[3] = edvcodelinked;
                frameVars[4] = edvar;
                frameVars[5] = edvarlinked;
                frameVars[6] = edvarvalue;
                frameVars[7] = edvarvalueserialized;
                frameVars[8] = edvarname;
                frameVars[9] = edvnew;
                frameVars[10] = edvcode;
                frameVars[11] = edvDebugPause;
                frameVars[12] = jsObject;
                frameVars[13] = edvJSData2;
                frameVars[14] = result;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns `result` as last read back from slot 14.
            return result;
        }
        
        /// <summary>
        /// Backs the script helper `edvcodelinked`. It reads a link variable, turns its value into
        /// a string and appends `psubvar`, then runs `edvServer.edvcode` on the resulting name. For
        /// example, if the link holds ".A.B" and `psubvar` is ".C", code is run for ".A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the engine's top scope object is taken as the caller's frame, expected
            // to be the one pushed by `ValueFromScript`. A different caller frame layout would
            // break the cast or the slot indexes.
            Microsoft.JScript.ScriptObject pclo = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame locals = ((Microsoft.JScript.StackFrame)(pclo));
            object result;
            // Slots 0 and 2 of the caller's frame hold the client and script data used for every
            // server lookup in this helper.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals.localVars[2]));
            pclo.GetParent();
            Microsoft.JScript.LateBinding tmp1_target = new Microsoft.JScript.LateBinding("ToString");
            // Looks up the link variable and wraps its `Value`, so `ToString` can be called
            // late-bound on any value type the variable holds.
            tmp1_target.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Converts the `ToString` result with JScript string rules and appends `psubvar`, then
            // passes the combined name to `edvServer.edvcode` with the captured client and data.
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(tmp1_target.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes the client and script data back into the caller's frame, which
            // `ValueFromScript` reloads right after each call.
            Microsoft.JScript.ScriptObject peg = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame local12 = ((Microsoft.JScript.StackFrame)(peg));
            local12.localVars[0] = edvClient;
            local12.localVars[2] = edvJSData;
            peg.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs the script helper `edvar`, which returns an `IVariable` by name. With a non-null
        /// `edvSender` it returns `edvSender[varName]`. Otherwise it looks the name up through
        /// `edvServer.edvar` with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject pclo = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame locals = ((Microsoft.JScript.StackFrame)(pclo));
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals.localVars[2]));
            pclo.GetParent();
            // A missing second argument reaches here as null, which is the case for every call
            // made by `ValueFromScript`.
            if ((!(object.Equals(edvSender, null)))) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Puts `edvClient` and `edvJSData` back into slots 0 and 2 of the caller's frame after
            // the lookup.
            Microsoft.JScript.ScriptObject peg = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame local24 = ((Microsoft.JScript.StackFrame)(peg));
            local24.localVars[0] = edvClient;
            local24.localVars[2] = edvJSData;
            peg.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs `edvarlinked`, which resolves a name in two lookups. The first variable's `Value`,
        /// as a string, names the variable returned. If LINK holds ".X.Y", the result is the
        /// variable ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject pclo = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame locals = ((Microsoft.JScript.StackFrame)(pclo));
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals.localVars[2]));
            pclo.GetParent();
            Microsoft.JScript.LateBinding tmp5_target = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup's value is wrapped so `ToString` can be called late-bound, then
            // converted with JScript rules into the second name.
            tmp5_target.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(tmp5_target.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            // Restores the caller's slots 0 and 2, the same write-back every capturing helper
            // performs.
            Microsoft.JScript.ScriptObject peg = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame local13 = ((Microsoft.JScript.StackFrame)(peg));
            local13.localVars[0] = edvClient;
            local13.localVars[2] = edvJSData;
            peg.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs `edvarvalue`. It does one server lookup and returns only the variable's `Value`
        /// object.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject pclo = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame locals = ((Microsoft.JScript.StackFrame)(pclo));
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals.localVars[2]));
            pclo.GetParent();
            // The lookup always uses the captured client and data, because this helper has no
            // sender parameter.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject peg = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame local18 = ((Microsoft.JScript.StackFrame)(peg));
            local18.localVars[0] = edvClient;
            local18.localVars[2] = edvJSData;
            peg.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs `edvarvalueserialized`. It returns the variable's `ValueSerialized`, but if its
        /// runtime type is an array, it returns `DBNull.Value` (script null) instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject pclo = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame locals = ((Microsoft.JScript.StackFrame)(pclo));
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals.localVars[2]));
            pclo.GetParent();
            Microsoft.JScript.LateBinding tmp7_target = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding tmp8_binding = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized value is fetched once and reused, both for the type test and as the
            // return value.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            tmp7_target.obj = Microsoft.JScript.Convert.ToObject(result, v);
            // Calls `GetType` late-bound on the value and reads `IsArray` from the resulting
            // `Type`. Only that flag decides between the value and null.
            tmp8_binding.obj = Microsoft.JScript.Convert.ToObject(tmp7_target.Call(new object[0], false, false, v), v);
            // With a `byte[]` value the result is `DBNull.Value`. With a string or a number the
            // value passes through unchanged.
            object tmp11_value14 = Microsoft.JScript.Convert.ToBoolean(tmp8_binding.GetNonMissingValue(), true) ? System.DBNull.Value : result;
            Microsoft.JScript.ScriptObject peg = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame local26 = ((Microsoft.JScript.StackFrame)(peg));
            local26.localVars[0] = edvClient;
            local26.localVars[2] = edvJSData;
            peg.GetParent();
            return tmp11_value14;
        }
        
        /// <summary>
        /// Backs `edvarname`. It follows the same sender-or-server choice as `edvar`, but returns
        /// the `Name` of the variable found.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject pclo = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame locals = ((Microsoft.JScript.StackFrame)(pclo));
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals.localVars[2]));
            pclo.GetParent();
            // A null sender falls through to the server lookup, exactly as in `edvar`.
            if ((!(object.Equals(edvSender, null)))) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Restores the caller's slots 0 and 2 before returning the name.
            Microsoft.JScript.ScriptObject peg = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame local27 = ((Microsoft.JScript.StackFrame)(peg));
            local27.localVars[0] = edvClient;
            local27.localVars[2] = edvJSData;
            peg.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs `edvnew`. It builds a variable with `Variable.FromModel(source)`. When `newName`
        /// is given, it returns the client's clone of that variable under the new name instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject pclo = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame locals = ((Microsoft.JScript.StackFrame)(pclo));
            EDV.EDVInterfaces.IVariable result;
            // Only slot 0 (client) is read, and only slot 0 is written back. Slot 2 is left
            // untouched by this helper.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals.localVars[0]));
            pclo.GetParent();
            // An omitted `newName` arrives as null and selects the plain model-built variable,
            // with no clone.
            if ((object.Equals(newName, null))) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The model-built variable is cast to `IVariable` before `Clone`, so the clone
                // call sees the interface type.
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject peg = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame local9 = ((Microsoft.JScript.StackFrame)(peg));
            local9.localVars[0] = edvClient;
            peg.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs `edvcode`. It runs `edvServer.edvcode` for `pvar` with the captured client. It
        /// passes the captured script data when `args` is null, or a new `EDVJSData` built from
        /// `args` otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject pclo = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame locals = ((Microsoft.JScript.StackFrame)(pclo));
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals.localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals.localVars[2]));
            pclo.GetParent();
            // Only a null `args` reuses the caller's data. Any non-null value, even an empty one,
            // produces a fresh `EDVJSData`.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (!(object.Equals(null, args))) ? (new EDV.EDVServer.EDVJSData(args)) : edvJSData);
            // Writes the original client and data back to the caller's frame. A new `EDVJSData`
            // built here is used only for this one call.
            Microsoft.JScript.ScriptObject peg = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame local10 = ((Microsoft.JScript.StackFrame)(peg));
            local10.localVars[0] = edvClient;
            local10.localVars[2] = edvJSData;
            peg.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs `edvDebugPause`, an interactive loop. Each string returned by `EDVDebug.Pause` is
        /// evaluated as script, and its result becomes `localValues` for the next pause. The loop
        /// ends when `Pause` returns null. Its own seven-slot frame lets the evaluated text read
        /// and assign `line`, `localValues`, `thisObject`, `toEval` and `edvJSData` by name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object tmp1_target = null;
            object tmp2_target = null;
            object tmp4_tmpValue;
            object[] frameVars;
            // The caller's frame supplies the script data (slot 2), which provides the debug id
            // and is exposed to evaluated code as `edvJSData`.
            Microsoft.JScript.ScriptObject pclo11 = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData globalArgs = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(pclo11)).localVars[2]));
            pclo11.GetParent();
            Microsoft.JScript.ScriptObject pfcu6;
            // Passes the debug id, or 0 when the data is null or `DBNull`, plus the line, the
            // current values, and `thisObject`. If `thisObject` is null or `DBNull`, the helper's
            // own `this` is passed instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(globalArgs, System.DBNull.Value) ? globalArgs.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before each evaluation, the script data is pushed back into the caller's
                    // slot 2, so code run by `eval` that reads through the caller sees the current
                    // value.
                    Microsoft.JScript.ScriptObject pfcu28 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(pfcu28)).localVars[2] = globalArgs;
                    pfcu28.GetParent();
                    // Copies every local into this helper's frame, so the evaluated text can use
                    // them as variables.
                    frameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = tmp1_target;
                    frameVars[5] = tmp2_target;
                    frameVars[6] = globalArgs;
                    // Evaluates the text in the engine's current scope. A thrown script or runtime
                    // error skips the reads below and goes to the `catch`.
                    tmp4_tmpValue = Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), v);
                    // Reads the caller's slot 2 back, in case the evaluation replaced it.
                    Microsoft.JScript.ScriptObject pfcu56 = v.ScriptObjectStackTop().GetParent();
                    globalArgs = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(pfcu56)).localVars[2]));
                    pfcu56.GetParent();
                    // Reloads each local from the frame so that assignments made by the evaluated
                    // text take effect. `line` is coerced back to `Int32`.
                    frameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false)));
                    localValues = frameVars[1];
                    thisObject = frameVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
                    tmp1_target = frameVars[4];
                    tmp2_target = frameVars[5];
                    globalArgs = ((EDV.EDVServer.EDVJSData)(frameVars[6]));
                    // The evaluation result overrides any value the text assigned to
                    // `localValues`. For example, evaluating "x = 3" sends 3 to the next pause.
                    localValues = tmp4_tmpValue;
                }
                catch (System.Exception tmp_exception7) {
                    // Converts the caught exception to its script value, so script-thrown values
                    // and .NET exceptions are both reported.
                    tmp1_target = Microsoft.JScript.Try.JScriptExceptionValue(tmp_exception7, v);
                    // The error text, prefixed with "Error : ", becomes `localValues` for the next
                    // pause, and the loop continues instead of rethrowing.
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(tmp1_target, true);
                }
            }
            // After the loop ends, the script data is written back to the caller's slot 2.
            pfcu6 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(pfcu6)).localVars[2] = globalArgs;
            pfcu6.GetParent();
            // Final copy of the locals into this helper's frame, so the frame matches the values
            // held when the loop ended.
            frameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            frameVars[0] = line;
            frameVars[1] = localValues;
            frameVars[2] = thisObject;
            frameVars[3] = toEval;
            frameVars[4] = tmp1_target;
            frameVars[5] = tmp2_target;
            frameVars[6] = globalArgs;
        }
    }
}
