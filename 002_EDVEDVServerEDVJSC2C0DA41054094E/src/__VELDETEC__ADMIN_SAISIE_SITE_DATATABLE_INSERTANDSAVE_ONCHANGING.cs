/*
 * Runs a script reaction to a change of the DATATABLE.INSERTANDSAVE variable. When that variable
 * is changing and its value is true, the reaction saves the current ROW.ID, sets INSERT and OPEN
 * to true, writes the saved ID back to ROW.ID and then sets SEARCH to true. ValueFromScript drives
 * the run: it pushes a JScript stack frame with sixteen named slots, builds nine script functions
 * bound to the static helpers below, and reaches every variable through the edvar function by way
 * of CallEdvar. The helpers find the caller's frame as the parent of the top script object and
 * read edvClient from slot 0 and edvJSData from slot 2, so that slot order must stay as declared.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Serializable lets instances go through .NET serialization. The class is cast to INeedEngine
    /// to reach its script engine, and it sets base.me and me.jscObject, so it relies on
    /// JSCVariable providing those members.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the JScript text of the reaction and is set once in the static constructor.
        /// ValueFromScript carries out the same reads and writes, in the same order, as this text.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016659432e+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Runs once for the type before first use and fills the two static fields with fixed
        /// values that do not depend on any instance or variable.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
            _edvjsc_line = 15154;
        }
        
        private void InitializeVariable() {
        }
        
        /// <summary>
        /// Ties this reaction object to the variable v. The edvClient parameter is not used by the
        /// constructor.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING(Variable v, Client edvClient) {
            InitializeVariable();
            // base.me is assigned before the test, so me holds v even on the early return. When v
            // compares equal to DBNull.Value under JScript equality, the object is not registered
            // on the variable.
            if (Microsoft.JScript.Equality.JScriptEquals((base.me = v), System.DBNull.Value)) return;
            
            // Registers this instance as the variable's script object, which links the variable
            // back to the code that reacts to its changes.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Reaches the VsaEngine through INeedEngine. Every frame read, late-bound call and value
        /// conversion in ValueFromScript and CallEdvar goes through this engine.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine GetScriptEngine() {
            return ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
        }
        
        /// <summary>
        /// Copies each entry of locals into the localVars of the frame on top of the engine's
        /// script object stack, index by index. The frame must have at least locals.Length slots.
        /// ValueFromScript pushes a frame with sixteen fields, which matches its sixteen-element
        /// array.
        /// </summary>
        private void StoreLocals(object[] locals) {
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(GetScriptEngine().ScriptObjectStackTop())).localVars;
            for (int i = 0; i < locals.Length; i++) {
                frameLocals[i] = locals[i];
            }
        }
        
        /// <summary>
        /// Calls the script's edvar function with one variable name and returns the IVariable it
        /// yields. The locals are pushed into the frame first so the call sees current values.
        /// Afterwards slots 0-2 and 12-15 are read back, because the nested Edvar helper writes
        /// edvClient and edvJSData into this frame. Slots 3-11 hold the function objects and are
        /// not read back.
        /// </summary>
        private object CallEdvar(object[] locals, Microsoft.JScript.ScriptFunction edvarFunction, string variableName) {
            StoreLocals(locals);
            // Only the name is passed as an argument. edvSender is therefore unset, and by the
            // edvar script text the lookup goes through edvServer.edvar rather than through a
            // sender. The this object is the frame's default this object.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(GetScriptEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
                        variableName}, false, false, GetScriptEngine());
            // The frame is fetched again after the call rather than reusing a reference from
            // before it.
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(GetScriptEngine().ScriptObjectStackTop())).localVars;
            // The casts restore the declared types of the argument slots. A value of another type
            // in the frame would throw here.
            locals[0] = ((EDV.EDVServer.Client)(frameLocals[0]));
            locals[1] = ((EDV.EDVServer.Variable)(frameLocals[1]));
            locals[2] = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            locals[12] = frameLocals[12];
            locals[13] = frameLocals[13];
            // Slot 14 is declared as String in the frame layout, so it is converted with ToString
            // to keep the C# copy a string.
            locals[14] = Microsoft.JScript.Convert.ToString(frameLocals[14], true);
            locals[15] = frameLocals[15];
            return result;
        }
        
        /// <summary>
        /// HasStackFrame marks that this method keeps its script locals in a pushed StackFrame,
        /// which the nested helpers reach as the parent of their own frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame whose sixteen fields name every local visible to the script. Slot
            // numbers are fixed: 0-2 are the arguments, 3-11 the helper functions, 12 session, 13
            // arguments, 14 lKey and 15 the return value. The nested helpers read slots 0 and 2 by
            // number, so reordering these fields would break them.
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
                        new Microsoft.JScript.JSLocalField("lKey", typeof(string).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // C# mirror of the frame's slots. It is kept in step with the frame through
            // StoreLocals and CallEdvar, and the first three entries are the method's arguments.
            object[] locals = new object[16];
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            // The try/finally pops the frame pushed above even when a variable lookup, conversion
            // or assignment throws. This keeps the engine's script object stack balanced for the
            // caller.
            try {
                // Each declaration builds a ScriptFunction bound by name to a static method of
                // this class. The JSLocalField list is that nested function's own frame layout,
                // and the string is its JScript text. This one, edvcodelinked, resolves a name
                // held in a variable and runs code for it, as EdvCodeLinked does.
                Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is the only function this reaction calls directly. CallEdvar uses it for
                // every variable access, with the implementation in Edvar.
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked follows one level of indirection: it reads a variable whose value is
                // the name of another variable. It is implemented by EdvarLinked.
                Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue returns the Value of a looked-up variable. It is implemented by
                // EdvarValue.
                Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized has an extra frame field, value, for the serialized value
                // before the array test in EdvarValueSerialized.
                Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname returns the Name of a variable, taken from the sender when one is
                // given. It is implemented by EdvarName.
                Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew's frame lists edvClient but not edvJSData, matching EdvNew, which reads
                // and writes only slot 0 of the parent frame.
                Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                        "source",
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode runs code with either the caller's data or new EDVJSData built from
                // args. It is implemented by EdvCode.
                Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvDebugPause's frame also holds toEval and the catch variable msg:207.
                // EdvDebugPause fills and reads them by slot numbers 3 and 4 around each
                // evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:207", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // There is one LateBinding per property access in the script text, and each gets
                // its target object just before use. Changing and the first two Value bindings are
                // read with GetNonMissingValue; the last four Value bindings are written with
                // SetValue.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding insertAndSaveBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdReadBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding insertBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdWriteBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding searchBinding = new Microsoft.JScript.LateBinding("Value");
                // The function objects go into slots 3-11 so that script code running in this
                // frame, including text evaluated by edvDebugPause, can call them by name.
                locals[3] = edvcodelinkedFunction;
                locals[4] = edvarFunction;
                locals[5] = edvarlinkedFunction;
                locals[6] = edvarvalueFunction;
                locals[7] = edvarvalueserializedFunction;
                locals[8] = edvarnameFunction;
                locals[9] = edvnewFunction;
                locals[10] = edvcodeFunction;
                locals[11] = edvDebugPauseFunction;
                // Slot 12, session, gets the client's jsObject, or null when edvClient compares
                // equal to DBNull.Value under JScript equality.
                locals[12] = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject;
                // Slot 13, arguments, gets the script data's Arguments, or null under the same
                // DBNull test applied to edvJSData.
                locals[13] = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
                // Reads Changing on INSERTANDSAVE. The variable is fetched again for Value on the
                // next check, so each property read uses its own edvar lookup.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.INSERTANDSAVE"), GetScriptEngine());
                // Both checks use JScript truthiness through ToBoolean, and the second is only
                // made when the first passes. For example, Changing true with Value false leaves
                // INSERT, OPEN, ROW.ID and SEARCH untouched, and so does Changing false.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    insertAndSaveBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.INSERTANDSAVE"), GetScriptEngine());
                    if (Microsoft.JScript.Convert.ToBoolean(insertAndSaveBinding.GetNonMissingValue(), true)) {
                        // The key is captured before INSERT and OPEN are set, so later changes to
                        // ROW.ID cannot affect the value saved in lKey.
                        rowIdReadBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID"), GetScriptEngine());
                        // Stored as a JScript string. For example, a numeric ID 42 becomes "42",
                        // and that string, not the original value, is written back to ROW.ID
                        // later.
                        locals[14] = Microsoft.JScript.Convert.ToString(rowIdReadBinding.GetNonMissingValue(), true);
                        // The writes follow the script text's order: INSERT, OPEN, ROW.ID, SEARCH.
                        // Each variable is looked up again just before its assignment.
                        insertBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.INSERT"), GetScriptEngine());
                        insertBinding.SetValue(true);
                        openBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN"), GetScriptEngine());
                        openBinding.SetValue(true);
                        // If setting INSERT or OPEN changes ROW.ID, this write restores the key
                        // captured before them.
                        rowIdWriteBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID"), GetScriptEngine());
                        rowIdWriteBinding.SetValue(locals[14]);
                        // SEARCH is set last, after ROW.ID holds the saved key.
                        searchBinding.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH"), GetScriptEngine());
                        searchBinding.SetValue(true);
                    }
                }
                // Pushes the final C# values into the frame before it is popped in the finally
                // block.
                StoreLocals(locals);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns slot 15 as it stood after the last copy back from the frame. No step in this
            // method assigns that slot directly.
            return locals[15];
        }
        
        /// <summary>
        /// The flags match the parameter list: the this object, then the engine, then the script
        /// arguments. IsNested means the enclosing frame is found as the parent of the top stack
        /// object.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The nested function's own frame is on top of the stack. Its parent is
            // ValueFromScript's frame, where slot 0 is edvClient and slot 2 is edvJSData.
            Microsoft.JScript.ScriptObject _StackFrame = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals = ((Microsoft.JScript.StackFrame)(_StackFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrameLocals[2]));
            // ToString is called through late binding, so it is invoked on whatever type the
            // variable's Value has at run time.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // After the work is done, client and data are written back into the parent frame,
            // which is fetched again rather than reused. ValueFromScript's CallEdvar then reads
            // them back from there.
            Microsoft.JScript.ScriptObject _StackFrame2 = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals2 = ((Microsoft.JScript.StackFrame)(_StackFrame2)).localVars;
            _StackFrameLocals2[0] = edvClient;
            _StackFrameLocals2[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _StackFrame = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals = ((Microsoft.JScript.StackFrame)(_StackFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrameLocals[2]));
            // A sender that compares equal to null under JScript equality takes the
            // edvServer.edvar branch.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Like the other helpers, this writes slots 0 and 2 of the parent frame back before
            // returning, so CallEdvar reads the same client and data it pushed.
            Microsoft.JScript.ScriptObject _StackFrame2 = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals2 = ((Microsoft.JScript.StackFrame)(_StackFrame2)).localVars;
            _StackFrameLocals2[0] = edvClient;
            _StackFrameLocals2[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject _StackFrame = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals = ((Microsoft.JScript.StackFrame)(_StackFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrameLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject _StackFrame2 = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals2 = ((Microsoft.JScript.StackFrame)(_StackFrame2)).localVars;
            _StackFrameLocals2[0] = edvClient;
            _StackFrameLocals2[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _StackFrame = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals = ((Microsoft.JScript.StackFrame)(_StackFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrameLocals[2]));
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject _StackFrame2 = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals2 = ((Microsoft.JScript.StackFrame)(_StackFrame2)).localVars;
            _StackFrameLocals2[0] = edvClient;
            _StackFrameLocals2[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _StackFrame = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals = ((Microsoft.JScript.StackFrame)(_StackFrame)).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrameLocals[2]));
            // GetType and IsArray are both reached through late binding: GetType is called on the
            // value, then IsArray is read on the returned Type.
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // For example, a string[] value yields DBNull.Value, while a plain string is returned
            // unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
            Microsoft.JScript.ScriptObject _StackFrame2 = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals2 = ((Microsoft.JScript.StackFrame)(_StackFrame2)).localVars;
            _StackFrameLocals2[0] = edvClient;
            _StackFrameLocals2[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _StackFrame = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals = ((Microsoft.JScript.StackFrame)(_StackFrame)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrameLocals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject _StackFrame2 = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals2 = ((Microsoft.JScript.StackFrame)(_StackFrame2)).localVars;
            _StackFrameLocals2[0] = edvClient;
            _StackFrameLocals2[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject _StackFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            object[] _StackFrameLocals = ((Microsoft.JScript.StackFrame)(_StackFrame)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrameLocals[0]));
            // The cast to object makes this a reference comparison with null, so an empty string
            // counts as a given name and leads to Clone.
            if ((object)newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only slot 0 is written back, since this helper never reads edvJSData.
            Microsoft.JScript.ScriptObject _StackFrame2 = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals2 = ((Microsoft.JScript.StackFrame)(_StackFrame2)).localVars;
            _StackFrameLocals2[0] = edvClient;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject _StackFrame = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals = ((Microsoft.JScript.StackFrame)(_StackFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_StackFrameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrameLocals[2]));
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject _StackFrame2 = v.ScriptObjectStackTop().GetParent();
            object[] _StackFrameLocals2 = ((Microsoft.JScript.StackFrame)(_StackFrame2)).localVars;
            _StackFrameLocals2[0] = edvClient;
            _StackFrameLocals2[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject _StackFrame = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Reads edvJSData from slot 2 of the enclosing frame. It is kept in step with that
            // slot around every evaluation.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_StackFrame)).localVars[2]));
            // Pause receives a debug id (0 when edvJSData compares equal to DBNull.Value), the
            // line, the current localValues, and thisObject, or @this when thisObject is null or
            // DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.edvDebugId : 0L), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? @this : thisObject))) != null) {
                try {
                    // Before evaluating, the parent's slot 2 and this function's seven frame slots
                    // are filled, so the evaluated text sees current values by name.
                    Microsoft.JScript.ScriptObject _StackFrame3 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(_StackFrame3)).localVars[2] = edvJSData;
                    object[] _StackFrameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    _StackFrameLocals[0] = line;
                    _StackFrameLocals[1] = localValues;
                    _StackFrameLocals[2] = thisObject;
                    _StackFrameLocals[3] = toEval;
                    _StackFrameLocals[4] = msg;
                    _StackFrameLocals[5] = returnValue;
                    _StackFrameLocals[6] = edvJSData;
                    // Evaluates the returned text with engine v, in the scope of the frames just
                    // filled. The text can read and assign line, localValues and the other locals.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // The slots are read back after evaluation so that assignments made by the
                    // evaluated text persist for the next round.
                    Microsoft.JScript.ScriptObject _StackFrame4 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_StackFrame4)).localVars[2]));
                    object[] _StackFrameLocals2 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // Coerce2 converts the slot to Int32 because the evaluated text may have
                    // stored another type in line.
                    line = (int)Microsoft.JScript.Convert.Coerce2(_StackFrameLocals2[0], System.TypeCode.Int32, false);
                    localValues = _StackFrameLocals2[1];
                    thisObject = _StackFrameLocals2[2];
                    toEval = Microsoft.JScript.Convert.ToString(_StackFrameLocals2[3], true);
                    msg = _StackFrameLocals2[4];
                    returnValue = _StackFrameLocals2[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_StackFrameLocals2[6]));
                    // The evaluation result replaces any localValues assignment made by the text,
                    // and Pause receives it on the next round.
                    localValues = result;
                }
                catch (System.Exception exception) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // Final sync after the loop: the parent's slot 2 and this frame's slots receive the
            // values as they stand once Pause returns null.
            Microsoft.JScript.ScriptObject _StackFrame5 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_StackFrame5)).localVars[2] = edvJSData;
            object[] _StackFrameLocals3 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            _StackFrameLocals3[0] = line;
            _StackFrameLocals3[1] = localValues;
            _StackFrameLocals3[2] = thisObject;
            _StackFrameLocals3[3] = toEval;
            _StackFrameLocals3[4] = msg;
            _StackFrameLocals3[5] = returnValue;
            _StackFrameLocals3[6] = edvJSData;
        }
    }
}
