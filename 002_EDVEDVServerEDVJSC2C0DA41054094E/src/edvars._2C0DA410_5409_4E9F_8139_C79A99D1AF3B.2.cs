/*
 * Holds the text of a short JScript rule and carries it out through the Microsoft.JScript runtime:
 * when the ONSCRIPTING variable's Scripting property is true, the sibling DATE_FIN variable's
 * Value is set to today's date. ValueFromScript pushes a fifteen-slot stack frame and builds nine
 * helper closures, each backed by one of the static methods below. It then runs the rule with
 * late-bound member access. The helpers read the client from slot 0 and/or the script data from
 * slot 2 of that frame and write them back before returning, so the frame is filled before each
 * call and reread after it. The frame is popped in a finally block, so a failing lookup does not
 * leave it on the engine's scope stack.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System.Diagnostics;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Links one server variable to the date rule. The constructor ties the variable to this
    /// instance, and every call to ValueFromScript evaluates the rule again. The class declares no
    /// instance fields of its own; an instance carries state only through the inherited me field
    /// that the constructor sets.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Text of the rule that ValueFromScript carries out, built once by the static constructor.
        /// ValueFromScript itself never reads this text, so a change to the rule must be made both
        /// here and in the executing steps to keep the two in step.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701668622e+21;
        
        public static int _edvjsc_line;

        static __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING() {
            // Joins the rule text with CRLF line breaks and a tab indent; the empty-string pieces
            // add nothing. The text tests the Scripting property of the ONSCRIPTING variable and,
            // if it is true, assigns DateTime.Now.Date to the Value of the DATE_FIN variable one
            // level up.
            _edvjsc_source = "if(edvar(\"" + "" + ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN.ONSCRIPT" +
                "ING"  
                + "\").Scripting) {" + "" +
                "\r\n" + "\t" + "" + "edvar" + "(\"" + "" + ".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN" +
                "" + "\").Value = DateTime.Now.Date;" + "" +
                "\r\n" + "" + "}" + "" +
                "\r\n" + ""  
                + "";
            _edvjsc_line = 56455;
        }
        
        private void Initialize() {
        }
        
        /// <summary>
        /// Stores the wrapped variable and links it back to this instance; the client argument is
        /// not used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            // The variable is stored in me before the test, so me is set even when the constructor
            // returns early. JScript equality treats null and DBNull as equal, so a null variable
            // also returns early and gets no back-link.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = variable), ((object)(global::System.DBNull.Value)))) {
                return;
            }
            // Gives the variable a reference back to this instance through its jscObject field.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Runs the rule once per call. It pushes a named frame, builds the helper closures, looks
        /// up the ONSCRIPTING variable and, only if its Scripting property converts to true, sets
        /// DATE_FIN's Value to the current date. The return value is whatever slot 14 holds when it
        /// is last read back. The rule never assigns a return value, so the caller gets null unless
        /// something else writes that slot.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame of fifteen named slots: client 0, sender 1, script data 2, helpers 3
            // to 11, session 12, arguments 13 and return value 14. Every later array access uses
            // these indices, so adding or reordering a slot means updating each copy-in and
            // copy-out block and the helpers' reads of slots 0 and 2.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(((object)(this)), new Microsoft.JScript.JSLocalField[] {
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // Stays null unless a value read back from slot 14 replaces it.
            object returnValue = null;
            try {
                // Builds the edvcodelinked closure bound to the static EdvCodeLinked. The string
                // arrays give its parameter names and local layout, and the trailing string is its
                // script text. The same pattern repeats for each helper below, and each parameter
                // list must match its static method's parameters after pthis and engine.
                Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The edvar closure is the only helper the rule calls. Passing a second argument
                // makes it index that sender by name instead of asking the server.
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarlinked performs a two-step lookup: the value of one variable is used as the
                // name of another.
                Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarvalue returns only the Value of the looked-up variable, not the variable
                // itself.
                Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarvalueserialized returns ValueSerialized but filters out array results.
                Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarname returns the Name of the looked-up variable, with the same
                // sender-or-server choice as edvar.
                Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvnew builds a variable from a model and, when given a name, clones it through
                // the client. It captures only edvClient, which is why its local list has no
                // script-data slot.
                Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvcode runs server code, either with the caller's script data or with new
                // script data built from args.
                Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Only this declaration passes true as the first flag after the local list. That
                // matches the HasStackFrame mark on EdvDebugPause, whose own locals an evaluated
                // string can read and replace.
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_WELNORO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:744", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // These bindings resolve the Scripting and Value members by name at run time, so
                // the rule works on whatever object edvar returns rather than on a fixed type.
                // Each binding is used through two aliases: one sets the target object and the
                // other reads or writes the member.
                Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // The session slot gets the client's jsObject. It is null when edvClient is null
                // or DBNull, which avoids dereferencing a missing client.
                object session = ((Microsoft.JScript.Equality.JScriptEquals(((object)(edvClient)), ((object)(global::System.DBNull.Value))) != true) ? (object)edvClient.jsObject : null);
                // The arguments slot gets the script data's Arguments, or null when no script data
                // was passed.
                object arguments = ((Microsoft.JScript.Equality.JScriptEquals(((object)(edvJSData)), ((object)(global::System.DBNull.Value))) != true) ? (object)edvJSData.Arguments : null);
                Microsoft.JScript.LateBinding scriptingCondition = scriptingBinding;
                Microsoft.JScript.LateBinding scriptingTarget = scriptingBinding;
                // Copies every current value into the frame before the call, because the helper
                // closures read the client and script data from this frame rather than from C#
                // locals.
                object[] localsBeforeTest = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localsBeforeTest[0] = edvClient;
                localsBeforeTest[1] = edvSender;
                localsBeforeTest[2] = edvJSData;
                localsBeforeTest[3] = edvcodelinkedFunction;
                localsBeforeTest[4] = edvarFunction;
                localsBeforeTest[5] = edvarlinkedFunction;
                localsBeforeTest[6] = edvarvalueFunction;
                localsBeforeTest[7] = edvarvalueserializedFunction;
                localsBeforeTest[8] = edvarnameFunction;
                localsBeforeTest[9] = edvnewFunction;
                localsBeforeTest[10] = edvcodeFunction;
                localsBeforeTest[11] = edvDebugPauseFunction;
                localsBeforeTest[12] = session;
                localsBeforeTest[13] = arguments;
                localsBeforeTest[14] = returnValue;
                // Calls the edvar closure with only the variable name, so its sender is null. The
                // lookup therefore goes through the server with the client and script data just
                // written to slots 0 and 2.
                object conditionVariable = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] {
                            (".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN.ONSCRIPTING")}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Rereads the slots the callee may have written. The helpers write back slots 0
                // and 2, and later steps must use those values rather than the C# copies.
                object[] localsAfterTest = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localsAfterTest[0]));
                edvSender = ((EDV.EDVServer.Variable)(localsAfterTest[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterTest[2]));
                session = localsAfterTest[12];
                arguments = localsAfterTest[13];
                returnValue = localsAfterTest[14];
                // Points the Scripting binding at the variable that edvar returned.
                scriptingTarget.obj = Microsoft.JScript.Convert.ToObject(conditionVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Uses JScript truth rules on the Scripting value: false, 0, an empty string, null
                // or undefined skip the assignment, and any object or non-zero number runs it.
                if (Microsoft.JScript.Convert.ToBoolean(scriptingCondition.GetNonMissingValue(), true)) {
                    Microsoft.JScript.LateBinding valueSetter = valueBinding;
                    Microsoft.JScript.LateBinding valueTarget = valueBinding;
                    // Same copy-in, call and copy-out sequence as for the condition lookup, this
                    // time fetching the DATE_FIN variable.
                    object[] localsBeforeAssign = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localsBeforeAssign[0] = edvClient;
                    localsBeforeAssign[1] = edvSender;
                    localsBeforeAssign[2] = edvJSData;
                    localsBeforeAssign[3] = edvcodelinkedFunction;
                    localsBeforeAssign[4] = edvarFunction;
                    localsBeforeAssign[5] = edvarlinkedFunction;
                    localsBeforeAssign[6] = edvarvalueFunction;
                    localsBeforeAssign[7] = edvarvalueserializedFunction;
                    localsBeforeAssign[8] = edvarnameFunction;
                    localsBeforeAssign[9] = edvnewFunction;
                    localsBeforeAssign[10] = edvcodeFunction;
                    localsBeforeAssign[11] = edvDebugPauseFunction;
                    localsBeforeAssign[12] = session;
                    localsBeforeAssign[13] = arguments;
                    localsBeforeAssign[14] = returnValue;
                    object targetVariable = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[] {
                                (".{VELDETEC}.EDVSTATS.CAVES.WELNORO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN")}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    object[] localsAfterAssign = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localsAfterAssign[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localsAfterAssign[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterAssign[2]));
                    session = localsAfterAssign[12];
                    arguments = localsAfterAssign[13];
                    returnValue = localsAfterAssign[14];
                    // Points the Value binding at the DATE_FIN variable so the assignment below
                    // lands on it.
                    valueTarget.obj = Microsoft.JScript.Convert.ToObject(targetVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Date drops the time of day from the local clock. A call at 17:45 stores
                    // midnight at the start of that same day, so repeated calls on one day store
                    // the same value.
                    valueSetter.SetValue(System.DateTime.Now.Date);
                }
                // Leaves the frame holding the final values just before it is popped in the
                // finally block.
                object[] localsAtEnd = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localsAtEnd[0] = edvClient;
                localsAtEnd[1] = edvSender;
                localsAtEnd[2] = edvJSData;
                localsAtEnd[3] = edvcodelinkedFunction;
                localsAtEnd[4] = edvarFunction;
                localsAtEnd[5] = edvarlinkedFunction;
                localsAtEnd[6] = edvarvalueFunction;
                localsAtEnd[7] = edvarvalueserializedFunction;
                localsAtEnd[8] = edvarnameFunction;
                localsAtEnd[9] = edvnewFunction;
                localsAtEnd[10] = edvcodeFunction;
                localsAtEnd[11] = edvDebugPauseFunction;
                localsAtEnd[12] = session;
                localsAtEnd[13] = arguments;
                localsAtEnd[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvcodelinked. The scope just below the helper's own frame is ValueFromScript's
        /// frame, so slots 0 and 2 there supply the client and script data. The same slots are
        /// written back before returning, and ValueFromScript rereads them. For example, if the
        /// variable named by pvarlink holds "A.B" and psubvar is ".C", edvcode receives "A.B.C".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object pthis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(((object)(parentScope)))).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called through late binding, so a value of any type is turned into text
            // before it is joined with psubvar.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The joined text is the code reference passed to edvcode together with the unchanged
            // client and script data.
            object result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
            // Writes the client and script data back into the frame they came from. They are
            // unchanged here, but ValueFromScript reads these slots back after every call.
            Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(((object)(outerScope)))).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvar. It returns sender[varName] when a sender is passed, and otherwise looks
        /// the name up through the server with the frame's client and script data. For example,
        /// edvar("X") takes the server branch, while edvar("X", v) returns v["X"] without
        /// consulting the server.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object pthis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(((object)(parentScope)))).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            object result;
            // An omitted sender arrives as null, so a one-argument call from script takes the
            // server branch.
            if (Microsoft.JScript.Equality.JScriptEquals(((object)(edvSender)), ((object)(null)))) {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            else {
                result = edvSender[varName];
            }
            // Restores slots 0 and 2 in the calling frame so that the reread in ValueFromScript
            // sees valid values.
            Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(((object)(outerScope)))).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return ((EDV.EDVInterfaces.IVariable)(result));
        }
        
        /// <summary>
        /// Body of edvarlinked. It looks up varLinkName, turns that variable's Value into a string
        /// and looks up a second variable by that string. For example, if variable "L" holds "P.Q",
        /// the result is the variable "P.Q", not "L".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object pthis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(((object)(parentScope)))).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // The second lookup reuses the same client and script data as the first, so both names
            // resolve in the same context.
            object result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(((object)(outerScope)))).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return ((EDV.EDVInterfaces.IVariable)(result));
        }
        
        /// <summary>
        /// Body of edvarvalue. It returns the Value of the named variable, found through the server
        /// with the frame's client and script data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object pthis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(((object)(parentScope)))).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(((object)(outerScope)))).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized. It fetches ValueSerialized once and returns DBNull when
        /// that value's runtime type is an array, or the value itself otherwise.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object pthis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(((object)(parentScope)))).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            object serializedValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            Microsoft.JScript.LateBinding isArrayCondition = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(serializedValue, engine);
            // GetType and IsArray are both reached through late binding, so the test checks the
            // runtime type of the serialized value rather than a declared type.
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            object result;
            // For example, a serialized string or number passes through unchanged, while a byte or
            // object array yields DBNull.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayCondition.GetNonMissingValue(), true)) {
                result = ((object)(global::System.DBNull.Value));
            }
            else {
                result = serializedValue;
            }
            Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(((object)(outerScope)))).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarname. It returns the Name of sender[varName] when a sender is passed, and
        /// otherwise the Name of the variable found through the server.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object pthis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(((object)(parentScope)))).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            string result;
            if (Microsoft.JScript.Equality.JScriptEquals(((object)(edvSender)), ((object)(null)))) {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            else {
                result = edvSender[varName].Name;
            }
            Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(((object)(outerScope)))).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return ((string)(result));
        }
        
        /// <summary>
        /// Body of edvnew. It reads only the client from slot 0 of the calling frame and writes
        /// only that slot back; the script data is neither read nor restored.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object pthis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((object)(parentScope)))).localVars[0]));
            parentScope.GetParent();
            object result;
            // An omitted newName arrives as null, so edvnew(model) returns the built variable
            // directly, while edvnew(model, "N") returns the client's clone of it named "N".
            if (((object)(newName)) == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(((object)(outerScope)))).localVars;
            outerLocals[0] = edvClient;
            outerScope.GetParent();
            return ((EDV.EDVInterfaces.IVariable)(result));
        }
        
        /// <summary>
        /// Body of edvcode. It forwards pvar to the server's edvcode with the frame's client,
        /// choosing the script data by whether args was given.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object pthis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(((object)(parentScope)))).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            EDV.EDVServer.EDVJSData callData;
            // Non-null args get new script data of their own. Otherwise the caller's script data
            // is passed on unchanged, so the called code shares the caller's arguments and debug
            // id.
            if ((args != null)) {
                callData = new EDV.EDVServer.EDVJSData(args);
            }
            else {
                callData = edvJSData;
            }
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, callData);
            Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(((object)(outerScope)))).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvDebugPause. It repeatedly hands the current line, locals and this object to
        /// EDVDebug.Pause. Each string Pause returns is evaluated in this function's scope, and the
        /// result or error text becomes the locals shown on the next pause. The loop ends when
        /// Pause returns null.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object pthis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the script data is taken from the calling frame; it supplies the debug id.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((object)(parentScope)))).localVars[2]));
            parentScope.GetParent();
            // A missing script data gives debug id 0, and a null or DBNull thisObject falls back
            // to pthis. Pause is called again after every evaluation, so the debugger sees each
            // result before deciding whether to continue.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(((object)(edvJSData)), ((object)(global::System.DBNull.Value))) ? 0L : edvJSData.edvDebugId), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? pthis : thisObject))) != null) {
                try {
                    // Stores the current script data in the calling frame, so code evaluated below
                    // sees it there.
                    Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(((object)(storeScope)))).localVars[2] = edvJSData;
                    storeScope.GetParent();
                    // Copies every local into this function's own frame so the evaluated string
                    // can read them by name and assign to them.
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)(((object)(engine.ScriptObjectStackTop())))).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    // The string is evaluated against the engine's current scope, which is the
                    // frame just filled.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reloads the script data from the calling frame, because the evaluated code
                    // may have replaced it there.
                    Microsoft.JScript.ScriptObject loadScope = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((object)(loadScope)))).localVars[2]));
                    loadScope.GetParent();
                    // Reloads all seven locals from this function's frame, because the evaluated
                    // code may have assigned any of them. The line slot is coerced back to an int.
                    object[] evaluatedLocals = ((Microsoft.JScript.StackFrame)(((object)(engine.ScriptObjectStackTop())))).localVars;
                    line = System.Convert.ToInt32(Microsoft.JScript.Convert.Coerce2(evaluatedLocals[0], System.TypeCode.Int32, false));
                    localValues = evaluatedLocals[1];
                    thisObject = evaluatedLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(evaluatedLocals[3], true);
                    msg = evaluatedLocals[4];
                    returnValue = evaluatedLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(evaluatedLocals[6]));
                    // The evaluation result overrides whatever was reloaded into localValues, so
                    // Pause next receives the evaluated value.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failed evaluation does not end the loop. For example, a thrown "x is
                    // undefined" becomes the text "Error : " followed by that message, shown on
                    // the next pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, writes the final script data and locals back to both frames, as the
            // success path does on each iteration.
            Microsoft.JScript.ScriptObject finalScope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(((object)(finalScope)))).localVars[2] = edvJSData;
            finalScope.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(((object)(engine.ScriptObjectStackTop())))).localVars;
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
