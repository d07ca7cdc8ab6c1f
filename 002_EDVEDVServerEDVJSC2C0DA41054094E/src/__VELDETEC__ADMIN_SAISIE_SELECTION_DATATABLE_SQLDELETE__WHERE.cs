/*
 * Builds a SQL DELETE statement as text for one selected row, with the table name and the row id
 * read from two server variables. Where is the entry point: it pushes a JScript stack frame with
 * numbered slots, puts the client, the call data, the text buffer and one ScriptFunction per
 * helper into those slots, then runs the script's echo calls in order. Each static helper below
 * runs as a nested JScript function and finds its shared state by slot index in the frame under
 * the top of the engine's scope stack. Echo appends to the StringBuilder in slot 3, and Where
 * turns that buffer into its return value. The constructor must run first, because it attaches
 * this object to the parent of the given variable.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Script class for one variable; the base class provides the me field and the virtual Where
    /// that the server calls. The two static fields under this attribute hold the script text and a
    /// source line number for that text.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        // Code source : 
        public static object _edvjsc_source = @"var lsTableName = edvar("".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME"").Value;
echo(""DELETE FROM "");
echo(lsTableName);
echo(""\r\nWHERE Id"");
echo(lsTableName);
echo("" = '"");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"").Value);
echo(""'\r\n"");";
        
        // Horodatage de ce script
        public const double _edvjsc_time = 1.83318670166594E+21;
        
        // Numéro de la ligne du code source
        public static int _edvjsc_line = 16544;
        
        /// <summary>
        /// Empty method that the constructor calls before anything else; it has no effect on state.
        /// </summary>
        private void cuz() {
        }
        
        /// <summary>
        /// Attaches this script object to the parent of v, not to v itself, so that variable's
        /// jscObject points here. If the parent is null or DBNull under JScript equality, the
        /// constructor returns early: me is still set, but no object is attached. edvClient is not
        /// used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.cuz();
            EDV.EDVInterfaces.IVariable parent;
            // The cast to EDV.EDVServer.Variable happens in the same expression that saves the
            // parent, so a parent of another IVariable type throws here, before the null test.
            base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object result = null;
object lsTableName = null;
// The engine comes from this object. Every nested helper receives the same engine and reaches this
// method's frame through it, so the frame pushed next must stay on top for the whole body.
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot order is a contract. The helpers read slot 0 as the client, 2 as the call data,
            // 3 as the echo buffer and 4 as the echo function by index, so reordering or inserting
            // entries here breaks every helper below. Slot 19 holds the return value.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),
new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),
new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),
new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),
new Microsoft.JScript.JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),
new Microsoft.JScript.JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),
new Microsoft.JScript.JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),
new Microsoft.JScript.JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),
new Microsoft.JScript.JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),
new Microsoft.JScript.JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),
new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),
new Microsoft.JScript.JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12),
new Microsoft.JScript.JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13),
new Microsoft.JScript.JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14),
new Microsoft.JScript.JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15),
new Microsoft.JScript.JSLocalField("session",typeof(object).TypeHandle,16),
new Microsoft.JScript.JSLocalField("arguments",typeof(object).TypeHandle,17),
new Microsoft.JScript.JSLocalField("lsTableName",typeof(object).TypeHandle,18),
new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,19)}, engine);
            // The try covers everything after the push, so the finally always pops the frame, even
            // when a variable lookup or echo throws.
            try {
                // Stays null until the end. Echo creates the real buffer lazily and stores it only
                // in slot 3, so this local is reloaded from the slot before use.
                System.Text.StringBuilder _echocode = null;
// Echo converts expr to text: strings pass through, booleans become "true" or "false", datetimes
// and other objects use ToString, and undefined, null or DBNull become an empty string. It then
// appends to the buffer in slot 3, adding a line break only when newLine is true.
Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
// Runs the code of another variable via edvServer.edvcode and echoes its result. It uses new call
// data built from args when args is given and the current call data otherwise.
Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
// Reads the variable named by pvarlink, takes its value as a variable name, adds psubvar when that
// name does not already end with it, and echoes the code of the resulting variable.
Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
// Like the linked echo above, but it returns the code result instead of echoing it, and it always
// adds psubvar without checking the end of the name.
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
// Looks up a variable by name. When a sender variable is given, the lookup goes through the
// sender's indexer; otherwise it goes through edvServer.edvar with this call's client and data.
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
// Double lookup: the value of the variable varLinkName is converted to text and used as the name
// of the variable to return.
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
// Shortcut that returns only the Value of the named variable, not the variable object.
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
// Returns the serialized value of the named variable, or null when that value is an array.
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
// Same branching as edvar, but it returns only the Name of the variable it finds.
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
// Builds a variable from a model. When a new name is given, it returns a clone made by the client
// under that name instead.
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
// Same as edvechocode, but it returns the code result instead of appending it to the buffer.
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
// Debug hook. It keeps asking EDVDebug.Pause for an expression, evaluates each one and passes the
// result back, until Pause returns null. The true flag in this declaration marks it as the only
// helper that gets a frame of its own.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("msg:224", typeof(object).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
// session and arguments are null-guarded because either the client or the call data may be absent.
// They fill slots 16 and 17 only; this script never reads them.
object session = edvClient != null ? edvClient.jsObject : null;
object arguments = edvJSData != null ? edvJSData.Arguments : null;
// The frame pushed above is now the top of the scope stack, so these are the slots the helpers
// will read through GetParent from their own scope.
object[] localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
localVars[0] = edvClient;
localVars[1] = edvSender;
localVars[2] = edvJSData;
localVars[3] = _echocode;
localVars[4] = echo;
localVars[5] = edvechocode;
localVars[6] = edvechocodelinked;
localVars[7] = edvcodelinked;
localVars[8] = edvar;
localVars[9] = edvarlinked;
localVars[10] = edvarvalue;
localVars[11] = edvarvalueserialized;
localVars[12] = edvarname;
localVars[13] = edvnew;
localVars[14] = edvcode;
localVars[15] = edvDebugPause;
localVars[16] = session;
localVars[17] = arguments;
localVars[18] = lsTableName;
localVars[19] = result;
// Every late-bound call below passes this as the JScript this value.
object thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
// The script's edvar(...).Value becomes a late-bound read of Value on whatever object edvar
// returns. GetNonMissingValue then yields the value itself, so the table name can be any object;
// echo later turns it into text.
Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
tableNameValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME" }, false, false, engine), engine);
lsTableName = tableNameValue.GetNonMissingValue();
// Copies the table name into slot 18 so the frame agrees with the C# local, as the script's own
// variable would.
localVars[18] = lsTableName;
// These five calls must run in this order. Each one appends to the buffer in slot 3, so their
// order is the order of the SQL text.
Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "DELETE FROM " }, false, false, engine);
Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { lsTableName }, false, false, engine);
Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "\r\nWHERE Id" }, false, false, engine);
Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { lsTableName }, false, false, engine);
Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { " = '" }, false, false, engine);
// Row id is read the same way as the table name, through edvar and a late-bound Value.
Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
rowIdValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID" }, false, false, engine), engine);
object rowId = rowIdValue.GetNonMissingValue();
// Only a string id is escaped: each single quote is doubled so the id stays inside the quoted
// literal, for example O'Hara becomes O''Hara. Numbers and other types go to echo unchanged and
// are converted there.
if (rowId is string) {
    rowId = ((string)rowId).Replace("'", "''");
}
Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { rowId }, false, false, engine);
Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "'\r\n" }, false, false, engine);
// Reloads the buffer from slot 3, since echo created it there and the local from the start of the
// try is still null.
_echocode = ((System.Text.StringBuilder)(localVars[3]));
if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
    result = _echocode.ToString();
}
else {
    result = System.DBNull.Value;
}
// Mirrors the result into the frame's return-value slot before the frame is popped.
localVars[19] = result;
            }
            finally {
                // Pops the frame pushed at the start, so the helpers stop seeing these slots once
                // Where returns.
                engine.PopScriptObject();
            }
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(_parent)).localVars[3]));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
// Chooses the conversion from the JScript type name of expr, so a .NET string is not converted
// again, while any other value is turned into text first.
string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
if (string.CompareOrdinal(exprType, "string") != 0) {
    if (string.CompareOrdinal(exprType, "boolean") == 0) {
        // Booleans become the lowercase words true and false instead of the .NET forms True and
        // False.
        expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true");
    }
    else if (string.CompareOrdinal(exprType, "datetime") == 0) {
        dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
        expr = dateToString.Call(new object[0], false, false, v);
    }
    else if (string.CompareOrdinal(exprType, "undefined") == 0) {
        expr = "";
    }
    else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
        expr = "";
    }
    else {
        // Remaining values, such as numbers, call their own ToString through late binding, so the
        // text comes from each type's own ToString.
        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
        expr = valueToString.Call(new object[0], false, false, v);
    }
}
// First call only: slot 3 still holds no buffer, so a new one is made. Later calls reuse the
// buffer that was stored back in the slot.
if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
    _echocode = new System.Text.StringBuilder();
}
if (newLine) {
    // With newLine, expr is converted to a string and a line terminator follows it. Without it,
    // the already converted expr is appended as is.
    _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
}
else {
    _echocode.Append(expr);
}
// Stores the buffer, which may be new, back in the enclosing frame. Without this store, text from
// the first call would be lost and Where would return DBNull.
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars[3] = _echocode;
parentAtEnd.GetParent();
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
object[] localVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
string result = null;
Microsoft.JScript.ScriptFunction echo;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v)));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
object[] slotsBefore = ((Microsoft.JScript.StackFrame)(parentBefore)).localVars;
slotsBefore[0] = edvClient;
slotsBefore[2] = edvJSData;
slotsBefore[4] = echo;
parentBefore.GetParent();
// A non-null args replaces the current call data with new EDVJSData built from args for this one
// edvcode call. The slot value of edvJSData itself is not changed.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object [] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
edvClient = ((EDV.EDVServer.Client)(slotsAfter[0]));
edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfter[2]));
echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(slotsAfter[4], v)));
parentAfter.GetParent();
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
slotsAtEnd[2] = edvJSData;
slotsAtEnd[4] = echo;
parentAtEnd.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
object[] localVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
object varName;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v)));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
// The linked variable's Value is converted with a late-bound ToString, so it may hold any object
// whose text is a variable name.
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
varName = toStringBinding.Call(new object[0], false, false, v);
// psubvar is coerced with JScript rules, so both null and an empty string skip the suffix step.
if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
    endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
    if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {psubvar}, false, false, v), true)) {
        // Plus.DoOp joins the two parts as JScript +, giving string concatenation here because the
        // left side is already converted to a string.
        varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
    }
}
// As in EdvEchoCode, the frame slots are synced before and after the echo call so the buffer and
// helpers stay in step with the frame.
Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
object[] slotsBefore = ((Microsoft.JScript.StackFrame)(parentBefore)).localVars;
slotsBefore[0] = edvClient;
slotsBefore[2] = edvJSData;
slotsBefore[4] = echo;
parentBefore.GetParent();
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object [] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
object[] slotsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
edvClient = ((EDV.EDVServer.Client)(slotsAfter[0]));
edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfter[2]));
echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(slotsAfter[4], v)));
parentAfter.GetParent();
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
slotsAtEnd[2] = edvJSData;
slotsAtEnd[4] = echo;
parentAtEnd.GetParent();
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
object[] localVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
object result;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
// C# string concatenation treats a null psubvar as empty, so without a suffix the linked name is
// used as it is.
result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
slotsAtEnd[2] = edvJSData;
parentAtEnd.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
object[] localVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
    result = edvSender[varName];
}
else {
    result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}
// Writing back slots 0 and 2 keeps the enclosing frame the same as the locals, as every helper
// below does before it returns.
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
slotsAtEnd[2] = edvJSData;
parentAtEnd.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
object[] localVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
slotsAtEnd[2] = edvJSData;
parentAtEnd.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
object[] localVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
object result;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
slotsAtEnd[2] = edvJSData;
parentAtEnd.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
object[] localVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
object value;
object result;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
// IsArray is read late-bound from the Type returned by GetType. For example, an object[] value
// gives true and a result of DBNull, while a string gives false and is returned unchanged.
if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
    result = System.DBNull.Value;
}
else {
    result = value;
}
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
slotsAtEnd[2] = edvJSData;
parentAtEnd.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
object[] localVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
string result;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
    result = edvSender[varName].Name;
}
else {
    result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
slotsAtEnd[2] = edvJSData;
parentAtEnd.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(_parent)).localVars[0]));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
if (newName == null) {
    result = EDV.EDVServer.Variable.FromModel(source);
}
else {
    result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
}
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
parentAtEnd.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
object[] localVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
object result;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars;
slotsAtEnd[0] = edvClient;
slotsAtEnd[2] = edvJSData;
parentAtEnd.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
object returnValue = null;
string toEval;
Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
Microsoft.JScript.ScriptObject _parent1 = _parent.GetParent();
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_parent)).localVars[2]));
// The debug id falls back to 0 when there is no call data. thisObject is used only when it is
// neither null nor DBNull; otherwise the JScript this of the call is passed.
while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
    try {
        // Before eval, the call data goes to the enclosing frame and all seven locals go to this
        // function's own frame, so the evaluated expression can read and change them by name.
        Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(parentBefore)).localVars[2] = edvJSData;
        parentBefore.GetParent();
        object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
        localVars[0] = line;
        localVars[1] = localValues;
        localVars[2] = thisObject;
        localVars[3] = toEval;
        localVars[4] = msg;
        localVars[5] = returnValue;
        localVars[6] = edvJSData;
        // Evaluates in the engine's current scope, so names in the expression resolve to this
        // frame's slots first and to the outer frame after that.
        object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
        Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
        edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentAfter)).localVars[2]));
        parentAfter.GetParent();
        // Reads every local back from the slots, because the evaluated expression may have
        // assigned any of them. localValues is then replaced with the result of the eval.
        object[] localVarsAfter = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
        line = ((int)(Microsoft.JScript.Convert.Coerce2(localVarsAfter[0], System.TypeCode.Int32, false)));
        localValues = localVarsAfter[1];
        thisObject = localVarsAfter[2];
        toEval = Microsoft.JScript.Convert.ToString(localVarsAfter[3], true);
        msg = localVarsAfter[4];
        returnValue = localVarsAfter[5];
        edvJSData = ((EDV.EDVServer.EDVJSData)(localVarsAfter[6]));
        localValues = evaluated;
    }
    catch (System.Exception exception) {
        msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
        localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
    }
}
// Final sync after the loop: the call data goes back to the enclosing frame and the locals to this
// frame, so changes made while paused remain in the slots.
Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)(parentAtEnd)).localVars[2] = edvJSData;
parentAtEnd.GetParent();
object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
localVarsAtEnd[0] = line;
localVarsAtEnd[1] = localValues;
localVarsAtEnd[2] = thisObject;
localVarsAtEnd[3] = toEval;
localVarsAtEnd[4] = msg;
localVarsAtEnd[5] = returnValue;
localVarsAtEnd[6] = edvJSData;
        }
    }
}
