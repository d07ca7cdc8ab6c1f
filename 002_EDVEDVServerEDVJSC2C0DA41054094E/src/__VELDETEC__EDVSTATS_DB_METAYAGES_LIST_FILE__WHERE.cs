/*
 * Runs a stored script step that reads a data table from a server-side variable and renders it as
 * semicolon-separated text. Where saves the row-count limit variable's value, sets it to -1, sets
 * an OPEN variable to true, and restores the limit. It then reads the table from a LIST variable,
 * echoes the column names and one line per row, and sets a CLOSE variable to true. The static
 * functions below back the script helpers (echo, edvar, edvcode and others); each is reached
 * through a JScript function object and shares state with Where only through numbered slots of
 * Where's stack frame. Text gathered by echo in slot 3 becomes Where's return value.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Where overrides the base JSCVariable member and holds all of the script logic; the
    /// constructor only links this object to a variable.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Binds to variable.Parent, not to variable itself: base.me and the back-link jscObject
        /// are both set on the parent. edvClient is not used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            InitializeFields();
            EDV.EDVInterfaces.IVariable parentVariable;
            // The cast runs before the null test, so a null parent passes the cast and is caught
            // only on the next line.
            base.me = (EDV.EDVServer.Variable)(parentVariable = variable.Parent);
            // JScriptEquals treats null as equal to DBNull.Value, so a missing parent returns
            // early: base.me stays null and no back-link is set.
            if (Microsoft.JScript.Equality.JScriptEquals(parentVariable, System.DBNull.Value)) return;
            base.me.jscObject = this;
        }
        /// <summary>
        /// Empty; there are no instance fields to prepare before the constructor links the parent.
        /// </summary>
        private void InitializeFields() {
        }
        /// <summary>
        /// Holds the JScript program text assigned in the static constructor; its statements name
        /// the same variables and echo calls that Where carries out step by step. Where does not
        /// read it.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016677687e+21;
        
        /// <summary>
        /// Assigned once in the static constructor and not read anywhere in this class.
        /// </summary>
        public static int _edvjsc_line;
        /// <summary>
        /// Pushes a 25-slot stack frame, builds the helper function objects, then runs the table
        /// export. Every helper call goes through callFunction, which keeps the frame and the C#
        /// locals in step. Returns the echoed text, or DBNull.Value if nothing was echoed. The
        /// frame is popped in finally, so an exception from any variable access still leaves the
        /// engine's scope stack balanced.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this object's INeedEngine side; all helper objects,
            // conversions and late-bound calls below use this same engine.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // These locals mirror frame slots 18 to 24. Any change in their order or count must
            // also be made in the JSLocalField list, storeLocals and loadLocals.
            object varRowsCountLimit = null, rowsCountLimit = null, dataTable = null;
            int nCol = 0;
            object col = null, row = null, returnValue = null;
            // Each JSLocalField's number is its index in the frame's localVars array: 0-2 are the
            // parameters, 3 is the echo buffer, 4-15 the helper functions, 16-17 session and
            // arguments, and 18-24 the script's own variables. The static helpers read slots 0, 2,
            // 3 and 4 by these numbers through GetParent, so renumbering breaks them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("varRowsCountLimit", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("rowsCountLimit", typeof(object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("dataTable", typeof(object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("nCol", typeof(int).TypeHandle, 21), new Microsoft.JScript.JSLocalField("col", typeof(object).TypeHandle, 22), new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 23), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 24) }, engine);
            try {
                System.Text.StringBuilder echoCode;
                // Each declaration ties a JScript name and parameter list to a static method of
                // this class and the script text it implements; its JSLocalField list gives the
                // slots that method uses. echo takes expr and newLine and appends to the buffer in
                // the parent frame's slot 3.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "echo", "EchoFunction", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Where itself calls only edvar and echo. The other helpers are stored in frame
                // slots 5-15 so that code running against this frame can reach them by name.
                Microsoft.JScript.ScriptFunction edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvechocode", "EdvEchoCodeFunction", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinkedFunction", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinkedFunction", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar looks the name up under edvSender through its indexer when a sender is
                // given; otherwise it resolves the name through edvServer.edvar with the current
                // client and data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvar", "EdvarFunction", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvarlinked", "EdvarLinkedFunction", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvarvalue", "EdvarValueFunction", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized yields null instead of the value when the serialized value
                // is an array.
                Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerializedFunction", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvarname", "EdvarNameFunction", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model and, when a new name is given, clones it
                // under that name through the client.
                Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvnew", "EdvNewFunction", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvcode", "EdvCodeFunction", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // The only declaration passing true in this position, matching the HasStackFrame
                // flag on EdvDebugPauseFunction, which reads and writes its own frame slots 0-6
                // around each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPauseFunction", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:508", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                
                // Filled from edvClient.jsObject and edvJSData.Arguments. Where does not read them
                // again, but they are stored in slots 16 and 17 for code that reads the frame.
                object session, arguments;
                
                // Each LateBinding names one member the script accesses. Its target is put in obj
                // just before use, then read with GetNonMissingValue or written with SetValue.
                Microsoft.JScript.LateBinding limitRead = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding limitReset = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding limitRestore = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding listValue = new Microsoft.JScript.LateBinding("Value");
                // Columns is bound twice, once for the header pass and once for the row pass; Rows
                // is bound once. ColumnName reads each header column's name.
                Microsoft.JScript.LateBinding headerColumns = new Microsoft.JScript.LateBinding("Columns");
                Microsoft.JScript.LateBinding columnName = new Microsoft.JScript.LateBinding("ColumnName");
                Microsoft.JScript.LateBinding tableRows = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding rowColumns = new Microsoft.JScript.LateBinding("Columns");
                Microsoft.JScript.LateBinding closeValue = new Microsoft.JScript.LateBinding("Value");
                // null means nothing has been echoed yet. EchoFunction creates the builder on its
                // first call and writes it to slot 3, and loadLocals copies it back into this
                // local.
                echoCode = null;
                
                // A missing client gives a null session instead of an exception from reading
                // jsObject.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                
                // Likewise, missing script data gives null arguments.
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                
                // Copies every C# local into its frame slot before a helper runs. Helpers read the
                // parent frame by index, so without this they would see stale values.
                Action storeLocals = () => {
                    object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frameVars[0] = edvClient;
                    frameVars[1] = edvSender;
                    frameVars[2] = edvJSData;
                    frameVars[3] = echoCode;
                    frameVars[4] = echo;
                    frameVars[5] = edvEchoCode;
                    frameVars[6] = edvEchoCodeLinked;
                    frameVars[7] = edvCodeLinked;
                    frameVars[8] = edvar;
                    frameVars[9] = edvarLinked;
                    frameVars[10] = edvarValue;
                    frameVars[11] = edvarValueSerialized;
                    frameVars[12] = edvarName;
                    frameVars[13] = edvNew;
                    frameVars[14] = edvCode;
                    frameVars[15] = edvDebugPause;
                    frameVars[16] = session;
                    frameVars[17] = arguments;
                    frameVars[18] = varRowsCountLimit;
                    frameVars[19] = rowsCountLimit;
                    frameVars[20] = dataTable;
                    frameVars[21] = nCol;
                    frameVars[22] = col;
                    frameVars[23] = row;
                    frameVars[24] = returnValue;
                };
                // Reads back the slots a helper may have changed; slots 4-15, which hold the
                // function objects, are not read back. nCol is coerced to Int32 because a slot can
                // hold any object; for example, a double 2.0 becomes 2.
                Action loadLocals = () => {
                    object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)frameVars[0];
                    edvSender = (EDV.EDVServer.Variable)frameVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
                    echoCode = (System.Text.StringBuilder)frameVars[3];
                    session = frameVars[16];
                    arguments = frameVars[17];
                    varRowsCountLimit = frameVars[18];
                    rowsCountLimit = frameVars[19];
                    dataTable = frameVars[20];
                    nCol = (int)Microsoft.JScript.Convert.Coerce2(frameVars[21], System.TypeCode.Int32, false);
                    col = frameVars[22];
                    row = frameVars[23];
                    returnValue = frameVars[24];
                };
                // Wraps every helper call: store the locals, call through LateBinding.CallValue
                // with the frame's default this object, then reload the locals. When brackets is
                // true, CallValue indexes the value instead of calling it; this is how row[col] is
                // read.
                Func<object, object[], bool, object> callFunction = (function, functionArguments, brackets) => {
                    storeLocals();
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, functionArguments, false, brackets, engine);
                    loadLocals();
                    return result;
                };
                
                // First step: fetch the row-count limit variable. The variable object itself is
                // kept, because its Value is written twice below.
                varRowsCountLimit = callFunction(edvar, new object[] { ".{VELDETEC}.EDVSTATS.DB.METAYAGES.LIST.ROWSCOUNT.LIMIT" }, false);
                
                // Saves the current limit before it is overwritten.
                limitRead.obj = Microsoft.JScript.Convert.ToObject(varRowsCountLimit, engine);
                rowsCountLimit = limitRead.GetNonMissingValue();
                limitReset.obj = Microsoft.JScript.Convert.ToObject(varRowsCountLimit, engine);
                // The limit is set to -1 before OPEN is written.
                limitReset.SetValue(-1);
                
                // OPEN is set to true while the limit still holds -1.
                openValue.obj = Microsoft.JScript.Convert.ToObject(callFunction(edvar, new object[] { ".{VELDETEC}.EDVSTATS.DB.METAYAGES.LIST.OPEN" }, false), engine);
                openValue.SetValue(true);
                // Puts the saved limit back right after OPEN, so -1 is visible only during the
                // OPEN write. For example, a limit of 500 goes 500, then -1, then 500 again.
                limitRestore.obj = Microsoft.JScript.Convert.ToObject(varRowsCountLimit, engine);
                limitRestore.SetValue(rowsCountLimit);
                
                // LIST is read only after OPEN has been set. Its value is used as a table with
                // Columns and Rows collections.
                listValue.obj = Microsoft.JScript.Convert.ToObject(callFunction(edvar, new object[] { ".{VELDETEC}.EDVSTATS.DB.METAYAGES.LIST" }, false), engine);
                dataTable = listValue.GetNonMissingValue();
                
                // Header pass. nCol counts the names written so far so that ";" goes only between
                // names: for columns Id, Name and Size the echo calls are Id, ";", Name, ";",
                // Size, giving "Id;Name;Size".
                nCol = 0;
                col = null;
                headerColumns.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                // For-in over a .NET collection yields its elements, so col is each column object
                // in turn.
                System.Collections.IEnumerator headerEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(headerColumns.GetNonMissingValue(), engine));
                while (headerEnumerator.MoveNext()) {
                    col = headerEnumerator.Current;
                    // Postfix increment: the old count is compared, so the first column (count 0)
                    // gets no separator. checked makes an Int32 overflow throw instead of
                    // wrapping.
                    if (checked(nCol++) > 0) {
                        callFunction(echo, new object[] { ";" }, false);
                    }
                    columnName.obj = Microsoft.JScript.Convert.ToObject(col, engine);
                    callFunction(echo, new object[] { columnName.GetNonMissingValue() }, false);
                }
                // Row pass: one output line per row of the table.
                row = null;
                
                tableRows.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(tableRows.GetNonMissingValue(), engine));
                while (rowEnumerator.MoveNext()) {
                    row = rowEnumerator.Current;
                    // nCol is reset for each row so every line starts without a separator.
                    nCol = 0;
                    // The newline goes before each row, not after it, so the text has no trailing
                    // line break. With no rows the result is just the header line; with two rows
                    // it is "Id;Name", newline, "1;a", newline, "2;b".
                    callFunction(echo, new object[] { EDV.EDVServer.EDVJSC.JSCVariable.newline }, false);
                    col = null;
                    
                    // Columns is read again from dataTable for every row, and each cell is found
                    // by indexing the row with the column object.
                    rowColumns.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                    System.Collections.IEnumerator columnEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowColumns.GetNonMissingValue(), engine));
                    while (columnEnumerator.MoveNext()) {
                        col = columnEnumerator.Current;
                        if (checked(nCol++) > 0) {
                            callFunction(echo, new object[] { ";" }, false);
                        }
                        // The inner callFunction, with brackets set to true, reads row[col], and
                        // its result goes to echo. echo turns null or undefined into "" and
                        // booleans into "true" or "false".
                        callFunction(echo, new object[] { callFunction(row, new object[] { col }, true) }, false);
                    }
                }
                
                // CLOSE is set to true only after all the text is built. There is no catch here,
                // so an exception in an earlier step skips this write.
                closeValue.obj = Microsoft.JScript.Convert.ToObject(callFunction(edvar, new object[] { ".{VELDETEC}.EDVSTATS.DB.METAYAGES.LIST.CLOSE" }, false), engine);
                closeValue.SetValue(true);
                // echoCode is still null only if echo was never called, which happens when the
                // table has no columns and no rows. In that case DBNull.Value is returned instead
                // of an empty string.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    returnValue = echoCode.ToString();
                } else {
                    returnValue = System.DBNull.Value;
                }
                // A final store so the frame matches the locals before it is popped.
                storeLocals();
            }
            finally {
                // Pops the frame pushed at the start of Where, whether the body finished or threw.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Converts expr to text according to its JScript typeof: strings are kept, booleans become
        /// "true" or "false", dates and other values use their ToString, and undefined or null
        /// become "". The buffer is taken from slot 3 of the parent frame, created on first use,
        /// appended to (with a line break when newLine is true), and written back to slot 3 so that
        /// Where's loadLocals picks it up.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EchoFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            // Slot 3 of the parent frame is the shared buffer; the cast fails if that slot holds
            // anything other than a StringBuilder or null.
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parentScope).localVars[3];
            
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    if (Microsoft.JScript.Convert.ToBoolean(expr, true)) {
                        expr = "true";
                    } else {
                        expr = "false";
                    }
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // The DBNull comparison also catches null, so a null value prints as an empty
                    // string rather than failing on ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    } else {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = defaultToString.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            
            // The first echo of a run creates the builder; later calls append to the same one.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            
            // AppendLine adds the environment's line terminator after the text; Where never sets
            // newLine and uses the newline value instead.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                echoCode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
        }
        
        /// <summary>
        /// Evaluates pvar's code through edvServer.edvcode, with args wrapped in a new EDVJSData,
        /// or the current data when args is null, and echoes the result. Parent slots 0, 2 and 4
        /// are written back before the echo call, then read again and rewritten after it, following
        /// the same store/call/load pattern as callFunction. Nothing is assigned to returnValue, so
        /// the method returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCodeFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            string returnValue = null;
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentVars[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            edvClient = (EDV.EDVServer.Client)parentVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentVars[4] = echo;
            return returnValue;
        }
        
        /// <summary>
        /// Reads the variable named pvarlink and takes the text of its Value as a second variable
        /// name. psubvar is appended unless it is empty or already a suffix of that name; the named
        /// variable's code is then evaluated and echoed. For example, a link value ".A.B" with
        /// psubvar ".C" gives ".A.B.C", while ".A.B.C" stays unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
            
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            varName = valueToString.Call(new object[0], false, false, engine);
            
            // Coercing psubvar to Boolean makes null and "" false, so no suffix is added in those
            // cases.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar}, false, false, engine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentVars[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            edvClient = (EDV.EDVServer.Client)parentVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            parentVars[4] = echo;
        }
        
        /// <summary>
        /// Uses the same link lookup as EdvEchoCodeLinkedFunction but always appends psubvar, with
        /// no suffix check, and returns the code result instead of echoing it. A null psubvar
        /// leaves the name unchanged, because C# string concatenation treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// A sender argument switches to a lookup under that sender through its indexer; without
        /// one, the name is resolved through edvServer.edvar with the frame's client and data.
        /// Where passes a single argument, so it always takes the edvServer path.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            
            // A sender left out by the script arrives as null, which selects the edvServer path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            } else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Two-step lookup: the Value of the variable named varLinkName, as text, is the name of
        /// the variable that is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Returns the Value of the named variable, resolved with the frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Reads ValueSerialized and checks IsArray on its runtime type through late binding;
        /// arrays give DBNull.Value and any other value is returned as is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerializedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object value;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) returnValue = System.DBNull.Value; else returnValue = value;
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Returns the Name of the variable found, using the same sender-or-edvServer choice as
        /// EdvarFunction.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarNameFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            string returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            } else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// With no newName, returns Variable.FromModel(source) directly; otherwise the client
        /// clones that variable under newName. Only slot 0 (the client) is read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNewFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
            
            if (newName == null) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            } else {
                returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return returnValue;
        }
        
        /// <summary>
        /// Evaluates pvar's code through edvServer.edvcode. A non-null args is wrapped in a new
        /// EDVJSData; otherwise the frame's current data is used.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return returnValue;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPauseFunction(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null, returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    // Locals are written to this function's own frame slots 0-6 right before the
                    // evaluation, so the evaluated text can read them by name.
                    object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = msg;
                    frameVars[5] = returnValue;
                    frameVars[6] = edvJSData;
                    // Evaluation runs against the current frame, which is why the slots are read
                    // back right after it.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                    frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);
                    localValues = frameVars[1];
                    thisObject = frameVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
                    msg = frameVars[4];
                    returnValue = frameVars[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frameVars[6];
                    // The evaluation result replaces localValues even if the evaluated text
                    // assigned localValues itself.
                    localValues = evalResult;
                } catch (System.Exception exc) {
                    // Any exception is turned into its JScript value, and the loop continues with
                    // the error text as localValues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exc, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After the loop, the final locals are written out once more so the frame matches
            // them.
            object[] finalVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
        }
        /// <summary>
        /// Runs once per type, assigning the script text and the line field before any instance is
        /// used.
        /// </summary>
        static __VELDETEC__EDVSTATS_DB_METAYAGES_LIST_FILE__WHERE() {
            _edvjsc_source = "var varRowsCountLimit = edvar(\".{VELDETEC}.EDVSTATS.DB.METAYAGES.LIST.ROWSCOUNT.LIMIT\");\r\nvar rowsCountLimit = varRowsCountLimit.Value;\r\nvarRowsCountLimit.Value = -1;\r\nedvar(\".{VELDETEC}.EDVSTATS.DB.METAYAGES.LIST.OPEN\").Value = true;\r\nvarRowsCountLimit.Value = rowsCountLimit;\r\nvar dataTable = edvar(\".{VELDETEC}.EDVSTATS.DB.METAYAGES.LIST\").Value;\r\nvar nCol : int = 0;\r\nfor(var col in dataTable.Columns){\r\n\tif(nCol++ > 0) echo(\";\");\r\n\techo(col.ColumnName);\r\n}\r\nfor(var row in dataTable.Rows){\r\n\tnCol = 0;\r\n\techo(newline);\r\n\tfor(var col in dataTable.Columns){\r\n\t\tif(nCol++ > 0) echo(\";\");\r\n\t\techo(row[col]);\r\n\t}\t\r\n}\r\nedvar(\".{VELDETEC}.EDVSTATS.DB.METAYAGES.LIST.CLOSE\").Value = true;";
            _edvjsc_line = 38237;
        }
    }
}
