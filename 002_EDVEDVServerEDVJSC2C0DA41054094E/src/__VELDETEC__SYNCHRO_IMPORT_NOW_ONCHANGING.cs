/*
 * Runs one on-changing rule for a server variable: while `.{VELDETEC}.SYNCHRO.IMPORT.NOW` is
 * changing, or its `.ONCHANGING` entry is not scripting, the `.{VELDETEC}.SYNCHRO.IMPORT` variable
 * is set to true. ValueFromScript carries out the rule on the JScript runtime. It pushes a 15-slot
 * stack frame, declares nested helper functions backed by the static Edv* methods, and looks up
 * variables through the edvar helper. The helpers read edvClient and edvJSData from slots 0 and 2
 * of the enclosing frame and write them back there. So a caller must copy its locals into the
 * frame before each helper call and reload them afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Is bound to one server variable by the constructor and, as a JSCVariable, does its work in
    /// the ValueFromScript override. The static Edv* methods are the script-callable bodies of the
    /// helper functions that override declares.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// The rule as script text. ValueFromScript follows the same logic and keeps the `||`
        /// short-circuit, so Scripting is read only when Changing is false.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.IMPORT.NOW\").Changing || !edvar(\".{VELDETEC}.SYNCHRO.IMPORT.NOW.ON" +
"CHANGING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.SYNCHRO.IMPORT\").Value = true;\r\n}\r\n";
        
        public const double _edvjsc_time = 1.833186701668104E+21;
        
        public static int _edvjsc_line = 53663;
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Stores the variable in the inherited `me` field first, then links the variable back to
        /// this instance through its jscObject field.
        /// </summary>
        public __VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment happens inside the test, so `me` is always set. If v compares loosely
            // equal to DBNull.Value (JScript null), the constructor returns before jscObject is
            // touched, and no back-link is created.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Copies the caller's locals into the frame on top of the engine's script-object stack,
        /// slot by slot in index order. The frame must have at least locals.Length slots.
        /// ValueFromScript pushes 15, which matches the 15-element array it passes.
        /// </summary>
        private static void SaveLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
            object[] frame = ((Microsoft.JScript.StackFrame)((object)(engine.ScriptObjectStackTop()))).localVars;
            // Without this copy, a nested helper would find stale values in the parent frame: it
            // reads edvClient and edvJSData from slots 0 and 2 of that frame, not from the C#
            // variables.
            for (int i = 0; i < locals.Length; i++) {
                frame[i] = locals[i];
            }
        }
        
        /// <summary>
        /// Reverse of SaveLocals, but partial. It reads back only slots 0–2 (client, sender, data)
        /// and 12–14 (session, arguments, return value). Slots 3–11 hold the helper function
        /// objects, which no helper rewrites, so they are not reloaded.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
            object[] frame = ((Microsoft.JScript.StackFrame)((object)(engine.ScriptObjectStackTop()))).localVars;
            // The casts throw InvalidCastException if a slot now holds a non-null object of
            // another type, so anything that writes these frame slots must keep their declared
            // types.
            locals[0] = ((EDV.EDVServer.Client)(frame[0]));
            locals[1] = ((EDV.EDVServer.Variable)(frame[1]));
            locals[2] = ((EDV.EDVServer.EDVJSData)(frame[2]));
            locals[12] = frame[12];
            locals[13] = frame[13];
            locals[14] = frame[14];
        }
        
        /// <summary>
        /// Calls the script-level edvar function with varName as its only argument and returns the
        /// variable it yields. The locals are saved before the call and reloaded after it, so
        /// values the helper writes into the frame reach the caller's array.
        /// </summary>
        private static object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction edvar, string varName, object[] locals) {
            SaveLocals(engine, locals);
            // Late-bound call through the JScript runtime. The this-object is the default one of
            // the current top activation object, and that object is the frame pushed by
            // ValueFromScript. Because only varName is passed, EdvVar gets no sender and falls
            // back to the server lookup.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((object)(engine.ScriptObjectStackTop()))).GetDefaultThisObject(), edvar, new object[] {
                            varName}, false, false, engine);
            LoadLocals(engine, locals);
            return result;
        }
        
        /// <summary>
        /// Evaluates the rule for edvClient in the context of edvJSData and returns whatever the
        /// frame's "return value" slot holds at the end. The attribute marks the method as having
        /// its own stack frame, which the runtime and the nested helpers depend on.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object returnValue = default(object);
            // The engine comes from this instance through INeedEngine. Every helper declaration
            // and late-bound call below uses that same engine.
            Microsoft.JScript.Vsa.VsaEngine v = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // The order of these named fields sets the slot index each name maps to. The helpers
            // hard-code slots 0 and 2 and LoadLocals hard-codes 12–14, so reordering or inserting
            // fields breaks them.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, v);
            // Everything after the push runs inside try/finally, so the frame is popped even when
            // a lookup or property access throws.
            try {
                // Declares the script function edvcodelinked and binds it to the static method
                // named EdvCodeLinked on this type. The field list gives the function's own slots,
                // including edvClient and edvJSData, which it reads from the enclosing scope. The
                // string is the function's source text.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {" +
"\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Val" +
"ue.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, v);
                // edvar is the only helper this rule actually calls (through CallEdvar). The
                // others are declared so they exist as locals in the frame.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable" +
" {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn ed" +
"vServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, v);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvS" +
"erver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString()," +
" edvClient, edvJSData);\r\n\t\t\t}", null, v);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName," +
" edvClient, edvJSData).Value;\r\n\t\t\t}", null, v);
                // Backed by EdvVarValueSerialized, which turns array-valued serialized values into
                // JScript null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServ" +
"er.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType" +
"().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, v);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
"tring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t" +
"\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, v);
                // Unlike the other declarations, this one lists no edvJSData slot. EdvNew
                // correspondingly reads and writes back only the client slot.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName =" +
"= undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(" +
"Variable.FromModel(source), newName);\r\n\t\t\t}", null, v);
                // Backed by EdvCode, which switches to a fresh EDVJSData when it is given
                // arguments.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer." +
"edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t" +
"\t\t}", null, v);
                // The first flag is true here and false in every other declaration. EdvDebugPause
                // is also the only helper whose attribute includes HasStackFrame, because it keeps
                // its own locals in a frame for eval to use.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_NOW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:704", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object" +
") : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Paus" +
"e(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject ==" +
" undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {" +
"\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues =" +
" \"Error : \" + msg; }\r\n\t\t\t}", null, v);
                // Late-bound property accessors for Changing, Scripting and Value. Each gets its
                // target object (`.obj`) just before use, so one accessor object serves one
                // lookup.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding scripting = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when edvClient compares loosely equal
                // to DBNull.Value. arguments follows the same pattern with edvJSData.Arguments.
                object session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? ((object)(edvClient.jsObject)) : null);
                object arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? ((object)(edvJSData.Arguments)) : null);
                // Mirrors the frame layout slot for slot. Index 14 starts as returnValue and
                // becomes the method's result after the final SaveLocals.
                object[] locals = new object[] {
                        edvClient,
                        edvSender,
                        edvJSData,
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
                        returnValue};
                // Looks up `.{VELDETEC}.SYNCHRO.IMPORT.NOW` and binds it as the target of the
                // Changing accessor.
                changing.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(v, edvar, ".{VELDETEC}.SYNCHRO.IMPORT.NOW", locals), v);
                // The property is converted to a boolean by JScript rules. For example, Changing
                // true sets setImport to true, and the Scripting lookup below is skipped.
                bool setImport = Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true);
                // Reached only when Changing is false. The result then depends on Scripting alone:
                // Scripting false gives setImport true, and Scripting true leaves IMPORT
                // unchanged.
                if (!setImport) {
                    scripting.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(v, edvar, ".{VELDETEC}.SYNCHRO.IMPORT.NOW.ONCHANGING", locals), v);
                    setImport = !Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true);
                }
                if (setImport) {
                    // Looks up `.{VELDETEC}.SYNCHRO.IMPORT` and assigns true to its Value property
                    // through late binding. Any side effects of that setter belong to the variable
                    // type.
                    value.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(v, edvar, ".{VELDETEC}.SYNCHRO.IMPORT", locals), v);
                    value.SetValue(true);
                }
                // Writes the final locals back into the frame. The return value is then taken from
                // slot 14 of the array rather than from the C# returnValue variable.
                SaveLocals(v, locals);
                returnValue = locals[14];
            }
            finally {
                // Removes the frame pushed at the start. Without this pop, the engine's
                // script-object stack would grow with every evaluation.
                v.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Reads the variable named pvarlink, converts its value to a string, appends psubvar and
        /// runs the code named by the result. For example, a linked value ".A.B" with psubvar ".C"
        /// runs the code named ".A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object _this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The top of the script-object stack is this helper's own activation. Its parent is
            // the frame pushed by ValueFromScript, where slots 0 and 2 hold edvClient and
            // edvJSData.
            Microsoft.JScript.ScriptObject _nestedParent = v.ScriptObjectStackTop().GetParent();
            object[] _locals = ((Microsoft.JScript.StackFrame)(_nestedParent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_locals[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // ToString is invoked late-bound on the JScript object made from Value. Converting a
            // null or undefined value to an object fails here, before edvcode is reached.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // The parent is looked up again, not reused, because the calls above run through the
            // same engine stack. Slots 0 and 2 are written back so the caller's LoadLocals sees
            // the same client and data.
            Microsoft.JScript.ScriptObject _nestedParent2 = v.ScriptObjectStackTop().GetParent();
            object[] _locals0 = ((Microsoft.JScript.StackFrame)(_nestedParent2)).localVars;
            _locals0[0] = edvClient;
            _locals0[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Returns the sub-variable varName of edvSender when a sender is given. Otherwise it
        /// resolves varName on the server for the current client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _nestedParent = v.ScriptObjectStackTop().GetParent();
            object[] _locals = ((Microsoft.JScript.StackFrame)(_nestedParent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_locals[2]));
            // A sender that compares loosely equal to null (JScript null or undefined) takes the
            // server path. Only a real sender is indexed by name.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = ((EDV.EDVServer.Variable)(edvSender))[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Same write-back of slots 0 and 2 as in the other helpers, so the frame stays
            // consistent for the caller's reload.
            Microsoft.JScript.ScriptObject _nestedParent2 = v.ScriptObjectStackTop().GetParent();
            object[] _locals0 = ((Microsoft.JScript.StackFrame)(_nestedParent2)).localVars;
            _locals0[0] = edvClient;
            _locals0[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// One level of indirection: the value of varLinkName is read as text and used as the name
        /// of the variable to return. For example, if `.X` holds ".Y", the result is the variable
        /// `.Y`.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject _nestedParent = v.ScriptObjectStackTop().GetParent();
            object[] _locals = ((Microsoft.JScript.StackFrame)(_nestedParent)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_locals[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The inner lookup's Value goes through a late-bound ToString, and the resulting name
            // is resolved with the same client and data.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject _nestedParent2 = v.ScriptObjectStackTop().GetParent();
            object[] _locals0 = ((Microsoft.JScript.StackFrame)(_nestedParent2)).localVars;
            _locals0[0] = edvClient;
            _locals0[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable as it is, for the current client and data, with
        /// no conversion.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _nestedParent = v.ScriptObjectStackTop().GetParent();
            object[] _locals = ((Microsoft.JScript.StackFrame)(_nestedParent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_locals[2]));
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject _nestedParent2 = v.ScriptObjectStackTop().GetParent();
            object[] _locals0 = ((Microsoft.JScript.StackFrame)(_nestedParent2)).localVars;
            _locals0[0] = edvClient;
            _locals0[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that an array value is replaced by
        /// DBNull.Value, which JScript treats as null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _nestedParent = v.ScriptObjectStackTop().GetParent();
            object[] _locals = ((Microsoft.JScript.StackFrame)(_nestedParent)).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_locals[2]));
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // GetType is called late-bound on the value, and IsArray is then read from the
            // returned Type. A scalar or string gives false and is returned as is.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject _nestedParent2 = v.ScriptObjectStackTop().GetParent();
            object[] _locals0 = ((Microsoft.JScript.StackFrame)(_nestedParent2)).localVars;
            _locals0[0] = edvClient;
            _locals0[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Like EdvVar, but it returns the Name of the resolved variable instead of the variable
        /// itself. The sender-or-server choice is the same.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _nestedParent = v.ScriptObjectStackTop().GetParent();
            object[] _locals = ((Microsoft.JScript.StackFrame)(_nestedParent)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_locals[2]));
            // When a sender is given, the name comes from its indexed sub-variable. Otherwise it
            // comes from the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = ((EDV.EDVServer.Variable)(edvSender))[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject _nestedParent2 = v.ScriptObjectStackTop().GetParent();
            object[] _locals0 = ((Microsoft.JScript.StackFrame)(_nestedParent2)).localVars;
            _locals0[0] = edvClient;
            _locals0[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When a new name is supplied, the
        /// client clones that variable under the name and the clone is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object _this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject _nestedParent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            object[] _locals = ((Microsoft.JScript.StackFrame)(_nestedParent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_locals[0]));
            // A missing or null newName returns the model-built variable directly, and the client
            // is not involved.
            if (Microsoft.JScript.Equality.JScriptEquals(newName, null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            // Only slot 0 is written back, because this helper never reads the data slot.
            Microsoft.JScript.ScriptObject _nestedParent2 = v.ScriptObjectStackTop().GetParent();
            object[] _locals0 = ((Microsoft.JScript.StackFrame)(_nestedParent2)).localVars;
            _locals0[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Runs the code identified by pvar for the current client. Without args it reuses the
        /// caller's edvJSData; with args it runs in a new EDVJSData built from them.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object _this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject _nestedParent = v.ScriptObjectStackTop().GetParent();
            object[] _locals = ((Microsoft.JScript.StackFrame)(_nestedParent)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_locals[2]));
            // The test is a plain reference check against null, so any non-null args, including an
            // empty array, creates a new EDVJSData.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject _nestedParent2 = v.ScriptObjectStackTop().GetParent();
            object[] _locals0 = ((Microsoft.JScript.StackFrame)(_nestedParent2)).localVars;
            _locals0[0] = edvClient;
            _locals0[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Hands control to EDVDebug.Pause repeatedly. Each non-null string it returns is evaluated
        /// as script, and the result is passed back on the next call. The loop ends when Pause
        /// returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object _this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            Microsoft.JScript.ScriptObject _nestedParent = v.ScriptObjectStackTop().GetParent();
            // edvJSData comes from slot 2 of the enclosing frame. It supplies the debug id, which
            // is 0 when the data compares loosely equal to DBNull.Value.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_nestedParent)).localVars[2]));
            object[] _locals;
            // The this-object sent to Pause is thisObject unless that is null or DBNull.Value; in
            // those cases the helper's own _this is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, ((!Microsoft.JScript.Equality.JScriptEquals(thisObject, null) && !Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _this))) != null) {
                try {
                    // Before eval, the current data is put back into the parent frame, and every
                    // local is copied into this helper's own frame. This lets the evaluated text
                    // read and assign them by name.
                    Microsoft.JScript.ScriptObject _nestedParent2 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(_nestedParent2)).localVars[2] = edvJSData;
                    _locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    _locals[0] = line;
                    _locals[1] = localValues;
                    _locals[2] = thisObject;
                    _locals[3] = toEval;
                    _locals[4] = msg;
                    _locals[5] = returnValue;
                    _locals[6] = edvJSData;
                    // Evaluates the text in the current engine scope. Any exception goes to the
                    // catch below instead of ending the loop.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject _nestedParent3 = v.ScriptObjectStackTop().GetParent();
                    // After eval, locals are reloaded from both frames, so assignments made by the
                    // evaluated text take effect. Slot 6 of the own frame is read last, so its
                    // edvJSData wins over the parent's slot 2.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_nestedParent3)).localVars[2]));
                    _locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // line is coerced back to Int32, because evaluated text may have stored a
                    // value of another type in that slot.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(_locals[0], System.TypeCode.Int32, false)));
                    localValues = _locals[1];
                    thisObject = _locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(_locals[3], true);
                    msg = _locals[4];
                    returnValue = _locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_locals[6]));
                    // The evaluation result replaces localValues, overriding what was just
                    // reloaded, and it is what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, the data and all locals are written back to the frames, leaving them
            // as they were when Pause last returned null.
            Microsoft.JScript.ScriptObject _nestedParent4 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_nestedParent4)).localVars[2] = edvJSData;
            _locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            _locals[0] = line;
            _locals[1] = localValues;
            _locals[2] = thisObject;
            _locals[3] = toEval;
            _locals[4] = msg;
            _locals[5] = returnValue;
            _locals[6] = edvJSData;
        }
    }
}
