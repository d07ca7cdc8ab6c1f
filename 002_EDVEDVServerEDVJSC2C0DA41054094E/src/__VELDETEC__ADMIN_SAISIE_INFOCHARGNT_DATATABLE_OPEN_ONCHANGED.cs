/*
 * Runs a server-side JScript reaction tied to a variable. When the OPEN flag's Changing property
 * is truthy, it sets ROW to -1, copies SEARCH.ID into ROW.ID and sets SEARCH to true; if ROW still
 * reads -1 afterwards, it sets ROW to 0. ValueFromScript pushes a JScript stack frame with fifteen
 * slots and fills it with nested script functions bound to the static helpers below. Around every
 * edvar call it copies its C# locals into that frame and reads them back, because the helpers read
 * edvClient from slot 0 and edvJSData from slot 2 of the parent frame and write both back. The
 * script body calls only edvar; the other helpers are only placed in the frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDVInterfaces;
    using EDV.EDVServer;

    /// <summary>
    /// Derives from JSCVariable and overrides ValueFromScript; the constructor links an instance to
    /// one Variable through its jscObject.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Holds the JScript text that ValueFromScript carries out step by step; the static
        /// constructor assigns it once.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016658255e+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once, before the type is first used, and sets both static fields.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED() {
            // The Changing test guards the whole block. Trace: ROW becomes -1, ROW.ID takes
            // SEARCH.ID (for example 42), and SEARCH becomes true. ROW is then read again: if it
            // still equals -1 it becomes 0, and if it reads anything else, for example 5, it is
            // left as is.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.OPEN\").Changing) {\r\n" +
                "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW\").Value = -1;\r\n" +
                "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.SEARCH.ID\").Value;\r\n" +
                "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.SEARCH\").Value = true;\r\n" +
                "\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW\").Value = 0;\r\n" +
                "}\r\n";
            _edvjsc_line = 23693;
        }
        /// <summary>
        /// Has an empty body; the constructor calls it before anything else.
        /// </summary>
        void Initialize() {
        }
        
        /// <summary>
        /// Stores v in the inherited me field, then links that variable back to this instance.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            // me is assigned inside the condition, so it is set even when the constructor returns
            // early. When v is JScript-equal to DBNull.Value, no link is made.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) {
                return;
            }
            // Makes the variable point at this instance, so the two refer to each other.
            me.jscObject = this;
        }
        
        /// <summary>
        /// Carries out the _edvjsc_source script. It pushes a stack frame, builds the helper
        /// functions, resolves each variable through edvar and reads or writes properties through
        /// late binding. The shown helpers write only slots 0 and 2, so returnValue keeps the null
        /// it starts with and the method returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this object through INeedEngine and is used for every frame
            // push, conversion and late-bound call below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot order: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper functions, 12
            // session, 13 arguments, 14 return value. The helpers read and write slots 0 and 2 by
            // position, so this order must match their indexes.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            object returnValue = null;
            // The finally block pops the frame pushed above even when a lookup or assignment
            // throws, so the engine's scope stack stays balanced.
            try {
                // Each declaration creates a ScriptFunction that runs the named static method of
                // this class. Its field list gives the function's own parameters and locals,
                // followed by the edvClient and edvJSData it reads from the enclosing frame. The
                // string is that function's JScript source.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                // Looks a name up under edvSender when one is passed, or through the server with
                // the current client and data otherwise.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                // Two lookups: the first variable's value, as a string, names the variable that is
                // returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                            "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                            "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                // Returns only the Value of the named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                            "function edvarvalue(varName : String) {\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                            "\t\t\t}", null, engine);
                // Returns the serialized value, or null in script terms when that value is an
                // array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvarvalueserialized(varName : String)\t{\r\n" +
                            "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                            "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                            "\t\t\t\t\treturn null;\r\n" +
                            "\t\t\t\treturn value;\r\n" +
                            "\t\t\t}", null, engine);
                // Same choice as edvar between edvSender and the server, but returns the
                // variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                            "\t\t\t}", null, engine);
                // Its field list has no edvJSData because it needs only the client, for cloning.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                            "function edvnew(source, newName : String) : IVariable {\r\n" +
                            "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                            "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                            "\t\t\t}", null, engine);
                // Runs code with the current data, or with a new EDVJSData built from args when
                // args is given.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                            "function edvcode(pvar : Object, args) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                            "\t\t\t}", null, engine);
                // Unlike the others it is declared with true here, matching the HasStackFrame flag
                // on EdvDebugPause, which keeps its own seven locals.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:321", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                            "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, engine);
                // There is one late-bound accessor per property access in the script. Each gets
                // its target object in obj just before it is used, so the variable lookups and the
                // property reads stay in script order.
                Microsoft.JScript.LateBinding openChanging = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding rowValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding searchIdValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding searchValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowCheckValue = new Microsoft.JScript.LateBinding("Value");
                // JSToken.Equal gives JScript loose ==, so a ROW value that converts to the number
                // -1, such as the string "-1", also matches.
                Microsoft.JScript.Equality rowEquality = new Microsoft.JScript.Equality((int)JSToken.Equal);
                Microsoft.JScript.LateBinding rowResetValue = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject unless edvClient is JScript-equal to
                // DBNull.Value, in which case it is null.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // The frame is fetched from the top of the engine's scope stack and loaded with
                // the current locals, so the helper called next sees the current client and data.
                object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = edvcodelinked;
                frame[4] = edvar;
                frame[5] = edvarlinked;
                frame[6] = edvarvalue;
                frame[7] = edvarvalueserialized;
                frame[8] = edvarname;
                frame[9] = edvnew;
                frame[10] = edvcode;
                frame[11] = edvDebugPause;
                frame[12] = session;
                frame[13] = arguments;
                frame[14] = returnValue;
                // Passes only the name. The helper's edvSender parameter is separate from frame
                // slot 1, which Edvar never reads.
                object variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.OPEN"}, false, false, engine);
                // The helper may have written slots 0 and 2, so all locals are reloaded from the
                // frame before they are used again. The same write, call, reload pattern repeats
                // around every later lookup.
                frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                session = frame[12];
                arguments = frame[13];
                returnValue = frame[14];
                // Convert.ToBoolean applies JScript truthiness, so a Changing value of false, 0,
                // null or an empty string skips the whole block.
                openChanging.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                if (Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true)) {
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = returnValue;
                    // ROW is resolved afresh for the first assignment.
                    variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW"}, false, false, engine);
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = frame[12];
                    arguments = frame[13];
                    returnValue = frame[14];
                    rowValue.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                    // -1 marks ROW as not yet chosen; the check at the end tests for this same
                    // value.
                    rowValue.SetValue(-1);
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = returnValue;
                    // The target ROW.ID is resolved before SEARCH.ID is read, which follows the
                    // script's left-then-right evaluation of the assignment.
                    variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"}, false, false, engine);
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = frame[12];
                    arguments = frame[13];
                    returnValue = frame[14];
                    rowIdValue.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = returnValue;
                    variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.SEARCH.ID"}, false, false, engine);
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = frame[12];
                    arguments = frame[13];
                    returnValue = frame[14];
                    searchIdValue.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                    // Copies SEARCH.ID's current Value into ROW.ID, read through
                    // GetNonMissingValue.
                    rowIdValue.SetValue(searchIdValue.GetNonMissingValue());
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = returnValue;
                    variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.SEARCH"}, false, false, engine);
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = frame[12];
                    arguments = frame[13];
                    returnValue = frame[14];
                    searchValue.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                    // Sets SEARCH to true only after ROW and ROW.ID have been written.
                    searchValue.SetValue(true);
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = returnValue;
                    // ROW is looked up again instead of reusing rowValue, so the test reads its
                    // value as it stands after SEARCH was set.
                    variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW"}, false, false, engine);
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = frame[12];
                    arguments = frame[13];
                    returnValue = frame[14];
                    rowCheckValue.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                    // Example: if ROW still reads -1 it is reset to 0 below; if it reads 3,
                    // nothing more happens.
                    if (rowEquality.EvaluateEquality(rowCheckValue.GetNonMissingValue(), -1)) {
                        frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        frame[0] = edvClient;
                        frame[1] = edvSender;
                        frame[2] = edvJSData;
                        frame[3] = edvcodelinked;
                        frame[4] = edvar;
                        frame[5] = edvarlinked;
                        frame[6] = edvarvalue;
                        frame[7] = edvarvalueserialized;
                        frame[8] = edvarname;
                        frame[9] = edvnew;
                        frame[10] = edvcode;
                        frame[11] = edvDebugPause;
                        frame[12] = session;
                        frame[13] = arguments;
                        frame[14] = returnValue;
                        variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW"}, false, false, engine);
                        frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(frame[0]));
                        edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                        session = frame[12];
                        arguments = frame[13];
                        returnValue = frame[14];
                        rowResetValue.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                        // 0 replaces the -1 marker when ROW was still unset after SEARCH was set.
                        rowResetValue.SetValue(0);
                    }
                }
                // A final write of the locals into the frame before it is popped.
                frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = edvcodelinked;
                frame[4] = edvar;
                frame[5] = edvarlinked;
                frame[6] = edvarvalue;
                frame[7] = edvarvalueserialized;
                frame[8] = edvarname;
                frame[9] = edvnew;
                frame[10] = edvcode;
                frame[11] = edvDebugPause;
                frame[12] = session;
                frame[13] = arguments;
                frame[14] = returnValue;
            }
            finally {
                // Removes the frame pushed at the start, on both normal and exceptional exit.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Reads edvClient and edvJSData from slots 0 and 2 of the parent frame. It takes the Value
        /// of pvarlink, turns it into a string with a late-bound ToString, appends psubvar and runs
        /// the resulting name through edvServer.edvcode. Example: a link value ".A" with psubvar
        /// ".B" runs ".A.B". Both slots are written back before it returns.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // The parent scope is the frame built by ValueFromScript, and its locals are indexed
            // by the slot layout set there.
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            // The parent is fetched again and slots 0 and 2 are written back, so ValueFromScript's
            // reload after the call reads consistent values.
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Resolves a variable by name, using the client and data taken from parent slots 0 and 2,
        /// and writes both back before it returns.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // A non-null sender is searched through its indexer and the server is skipped. Only a
            // null sender falls through to edvServer.edvar.
            if ((edvSender != null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Follows one level of indirection. The Value of varLinkName is turned into a string with
        /// a late-bound ToString, and that string names the variable that is returned. Example: if
        /// LINK holds "X.Y", the result is the variable "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the variable that edvServer.edvar finds for varName with the
        /// parent's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Reads ValueSerialized and returns it unless its runtime type is an array, in which case
        /// DBNull.Value, the script's null, is returned instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are reached through late binding, so the check works on whatever
            // object ValueSerialized returns.
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Returns only the Name of the variable. As in Edvar, a non-null sender is searched
        /// directly and otherwise the server is asked.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            if ((edvSender != null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Builds a variable with Variable.FromModel(source). When newName is given, the client
        /// clones that variable under the new name. Only parent slot 0 is read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parent).localVars[0]));
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            parent = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parent).localVars[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Runs pvar through edvServer.edvcode. A non-null args gets a new EDVJSData for this call
        /// only, while slot 2 keeps and gets back the original edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Repeatedly asks EDVDebug.Pause for text to evaluate. A null answer ends the loop. Each
        /// text is evaluated in the engine, and its result, or "Error : " followed by the message,
        /// becomes localValues for the next Pause call.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] locals;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]));
            // The debug id is 0 when edvJSData is JScript-equal to DBNull.Value. thisObject falls
            // back to @this when it is null or DBNull.Value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, slot 2 of the parent frame and all seven own locals are
                    // written out, so the evaluated text sees the current line, localValues,
                    // thisObject and data.
                    parent = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)parent).localVars[2] = edvJSData;
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // JScriptEvaluate runs the text in the current engine scope, so it can read
                    // and assign the locals written just above.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // After evaluating, the locals are reloaded from the frames because the
                    // evaluated text may have assigned them; line is coerced back to Int32.
                    parent = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]));
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluated result replaces whatever localValues was reloaded, so Pause
                    // receives the result on its next call.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into its JScript value and reported to the next
                    // Pause call as text, so the loop continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, the final edvJSData goes back to parent slot 2 and the locals
            // to this function's own frame.
            parent = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parent).localVars[2] = edvJSData;
            locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
    }
}
