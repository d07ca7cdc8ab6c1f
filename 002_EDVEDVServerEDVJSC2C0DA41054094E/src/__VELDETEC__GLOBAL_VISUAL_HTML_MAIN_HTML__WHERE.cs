/*
 * Runs a short script for a variable: it fetches edv["{WEB}"].Main, calls its Where with the
 * script arguments, sender and client, echoes the result plus a line break, and returns the
 * collected text. An instance is bound to the parent of the variable it is built from, and that
 * parent gets this object as its jscObject. Where pushes a stack frame with numbered slots that
 * act as shared state. The nested helpers (Echo, Code, GetVariable and the rest) reach that frame
 * one scope up: slot 0 is the client, slot 2 the script data, slot 3 the echo buffer and slot 4
 * the echo function. Where therefore writes its locals into the frame before each call and reads
 * them back afterwards. It pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
   [System.Serializable()]
   public class __VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE : JSCVariable {
      /// <summary>
      /// Holds the script text for this class, set once by the static constructor. Its first
      /// statement echoes edv["{WEB}"].Main.Where(arguments, edvSender, edvClient) and its second
      /// echoes a CR LF pair, which is what the Where method below carries out step by step.
      /// </summary>
      public static object _edvjsc_source;
      public const double _edvjsc_time = 1.833186701668087e+21;
      public static int _edvjsc_line;
      /// <summary>
      /// Runs once per type before first use and fills the two static fields; the line value is
      /// stored as given and not read anywhere in this class.
      /// </summary>
      static __VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE() {
         _edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(arguments, edvSender, edvClient));\r\n\r\necho(\"\\r\\n\"" +
    ");";
         _edvjsc_line = 55722;
      }
      
private void InitializeMembers() {}

/// <summary>
/// Binds the instance to the parent of the given variable rather than the variable itself, so
/// base.me is the parent. When there is no parent, the back-link is not set and the object stays
/// unattached.
/// </summary>
public __VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
InitializeMembers();
EDV.EDVInterfaces.IVariable parentVariable;
// Assigns base.me and keeps a typed copy in parentVariable for the null test on the next line.
base.me = ((EDV.EDVServer.Variable)(parentVariable = variable.Parent));
// JScript equality treats null and DBNull as equal, so this returns early for a missing parent
// before the back-link would dereference it.
if (Microsoft.JScript.Equality.JScriptEquals(parentVariable, System.DBNull.Value)) return;
// Lets the parent variable find this script object later through its jscObject field.
base.me.jscObject = this;
}

/// <summary>
/// HasStackFrame tells the JScript runtime that this method pushes its own frame; the nested
/// helpers depend on that frame being one scope above them when they run.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
object returnValue = null;
// Declares 19 local slots in a fixed order. The helpers index this frame by number, so reordering
// or inserting a field here would make Echo read the wrong slot for its buffer (3) and Code read
// the wrong client (0) and data (2). Slot 18 carries the return value.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(((object)(this)), new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)
}, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
try {
System.Text.StringBuilder echoCode;
// Creates the echo function, bound to the static Echo method of this class. Its field list mirrors
// Echo's own locals and includes _echocode at index 3, the slot Echo reads from the enclosing
// frame.
Microsoft.JScript.ScriptFunction echoFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
"expr", "newLine"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcas" +
"e \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; bre" +
"ak;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined" +
"\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); br" +
"eak;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.Strin" +
"gBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(e" +
"xpr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvechocode, bound to EchoCode. It runs edvcode on a variable or value and echoes what
// comes back, so its output lands in the shared buffer.
Microsoft.JScript.ScriptFunction echoCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "EchoCode", new string[] {
"pvar", "args"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(p" +
"var, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvechocodelinked, bound to EchoCodeLinked. It treats the value of one variable as the
// name of another, optionally adds a suffix, runs edvcode on that name and echoes the result.
Microsoft.JScript.ScriptFunction echoCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "EchoCodeLinked", new string[] {
"pvarlink", "psubvar"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName =" +
" edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varNa" +
"me.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, " +
"edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvcodelinked, bound to CodeLinked. It resolves the same kind of linked name as
// edvechocodelinked, but always appends the suffix and returns the result instead of echoing it.
Microsoft.JScript.ScriptFunction codeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "CodeLinked", new string[] {
"pvarlink", "psubvar"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn " +
"edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, " +
"edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvar, bound to GetVariable. It looks the name up on a supplied sender variable, or
// through edvServer with this frame's client and data when no sender is passed.
Microsoft.JScript.ScriptFunction variableFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "GetVariable", new string[] {
"varName", "edvSender"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(v" +
"arName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvarlinked, bound to GetVariableLinked. This is a two-step lookup: the first variable's
// value, as text, is the name of the variable returned.
Microsoft.JScript.ScriptFunction variableLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "GetVariableLinked", new string[] {
"varLinkName"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edv" +
"ar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);" +
"\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvarvalue, bound to GetVariableValue. It returns the Value of the variable found by
// name.
Microsoft.JScript.ScriptFunction variableValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "GetVariableValue", new string[] {
"varName"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClien" +
"t, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvarvalueserialized, bound to GetVariableValueSerialized. It returns the serialized
// value, except that an array-typed result comes back as null.
Microsoft.JScript.ScriptFunction variableValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "GetVariableValueSerialized", new string[] {
"varName"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
"ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t" +
"\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvarname, bound to GetVariableName. It takes the same two lookup paths as edvar but
// returns only the Name.
Microsoft.JScript.ScriptFunction variableNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "GetVariableName", new string[] {
"varName", "edvSender"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar" +
"(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvnew, bound to NewVariable. Without a new name it builds a variable from a model; with
// one it clones that variable under the name through the client.
Microsoft.JScript.ScriptFunction newVariableFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "NewVariable", new string[] {
"source", "newName"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefine" +
"d) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(sourc" +
"e), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvcode, bound to Code. It runs edvcode with either a fresh EDVJSData built from args or
// the frame's existing data.
Microsoft.JScript.ScriptFunction codeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "Code", new string[] {
"pvar", "args"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar" +
", edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
// Creates edvDebugPause, bound to DebugPause. It is the only declaration here that passes true for
// the first flag, which matches the HasStackFrame attribute on DebugPause: that method needs its
// own frame so text it evaluates can see its locals.
Microsoft.JScript.ScriptFunction debugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "DebugPause", new string[] {
"line", "localValues", "thisObject"
}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:734", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
"\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? " +
"0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? t" +
"his : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\t" +
"catch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine());
object session;
object scriptArguments;
// Late bindings resolve Main and Where by name at run time on whatever object edv["{WEB}"] yields;
// nothing here checks those members exist before the call.
Microsoft.JScript.LateBinding mainBinding = new Microsoft.JScript.LateBinding("Main");
Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
// Starts with no buffer; Echo creates one on first use and writes it back into slot 3, which is
// why it is reloaded from the frame after every call.
echoCode = null;
// session is the client's jsObject, or null when there is no client; the same null rule gives
// scriptArguments on the next line.
session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
scriptArguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
// Fills the newly pushed frame so the nested helpers find the client, data, buffer and function
// objects at the agreed indexes before any script code runs.
object[] savedLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
savedLocals[0] = edvClient;
savedLocals[1] = edvSender;
savedLocals[2] = edvJSData;
savedLocals[3] = echoCode;
savedLocals[4] = echoFunction;
savedLocals[5] = echoCodeFunction;
savedLocals[6] = echoCodeLinkedFunction;
savedLocals[7] = codeLinkedFunction;
savedLocals[8] = variableFunction;
savedLocals[9] = variableLinkedFunction;
savedLocals[10] = variableValueFunction;
savedLocals[11] = variableValueSerializedFunction;
savedLocals[12] = variableNameFunction;
savedLocals[13] = newVariableFunction;
savedLocals[14] = codeFunction;
savedLocals[15] = debugPauseFunction;
savedLocals[16] = session;
savedLocals[17] = scriptArguments;
savedLocals[18] = returnValue;
// Captures the default this object for the first echo call before edv["{WEB}"] is evaluated, so
// the echo call receives that same this object afterwards.
object echoThisObject = ((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
object[] echoArguments = new object[1];
// Evaluates edv["{WEB}"]. The true flag makes this an index access with "{WEB}" as the key rather
// than a call of edv.
object webModule = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), ((object)(edv)), new object[] {
"{WEB}"
}, false, true, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Reloads every mutable local from the frame, because code run during the lookup may have changed
// frame slots, such as slot 3 through echo.
object[] restoredLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = ((EDV.EDVServer.Client)(restoredLocals[0]));
edvSender = ((EDV.EDVServer.Variable)(restoredLocals[1]));
edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[2]));
echoCode = ((System.Text.StringBuilder)(restoredLocals[3]));
session = restoredLocals[16];
scriptArguments = restoredLocals[17];
returnValue = restoredLocals[18];
// Walks the chain webModule.Main.Where, converting each step to a script object so member lookup
// works on it.
mainBinding.obj = Microsoft.JScript.Convert.ToObject(webModule, ((Microsoft.JScript.INeedEngine)this).GetEngine());
whereBinding.obj = Microsoft.JScript.Convert.ToObject(mainBinding.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Calls Where with the arguments in script order: the script arguments, then the sender variable,
// then the client.
object whereResult = whereBinding.Call(new object[] {
scriptArguments, edvSender, edvClient
}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Reloads from the frame again, since Where may have called back into echo or other helpers that
// write these slots.
restoredLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = ((EDV.EDVServer.Client)(restoredLocals[0]));
edvSender = ((EDV.EDVServer.Variable)(restoredLocals[1]));
edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[2]));
echoCode = ((System.Text.StringBuilder)(restoredLocals[3]));
session = restoredLocals[16];
scriptArguments = restoredLocals[17];
returnValue = restoredLocals[18];
// Only the value from Where is passed; newLine is not supplied, so Echo does not add a line ending
// here.
echoArguments[0] = whereResult;
// Appends the Where result to the shared buffer in slot 3; echoCode is reloaded right after to see
// the buffer Echo may have just created.
Microsoft.JScript.LateBinding.CallValue(echoThisObject, echoFunction, echoArguments, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
restoredLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = ((EDV.EDVServer.Client)(restoredLocals[0]));
edvSender = ((EDV.EDVServer.Variable)(restoredLocals[1]));
edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[2]));
echoCode = ((System.Text.StringBuilder)(restoredLocals[3]));
session = restoredLocals[16];
scriptArguments = restoredLocals[17];
returnValue = restoredLocals[18];
// Writes the locals back before the second echo, so the frame matches what this method holds if
// any of them changed.
savedLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
savedLocals[0] = edvClient;
savedLocals[1] = edvSender;
savedLocals[2] = edvJSData;
savedLocals[3] = echoCode;
savedLocals[4] = echoFunction;
savedLocals[5] = echoCodeFunction;
savedLocals[6] = echoCodeLinkedFunction;
savedLocals[7] = codeLinkedFunction;
savedLocals[8] = variableFunction;
savedLocals[9] = variableLinkedFunction;
savedLocals[10] = variableValueFunction;
savedLocals[11] = variableValueSerializedFunction;
savedLocals[12] = variableNameFunction;
savedLocals[13] = newVariableFunction;
savedLocals[14] = codeFunction;
savedLocals[15] = debugPauseFunction;
savedLocals[16] = session;
savedLocals[17] = scriptArguments;
savedLocals[18] = returnValue;
// Appends the literal CR LF text from the script's second statement after the Where output.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new object[] {
"\r\n"
}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
restoredLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = ((EDV.EDVServer.Client)(restoredLocals[0]));
edvSender = ((EDV.EDVServer.Variable)(restoredLocals[1]));
edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[2]));
echoCode = ((System.Text.StringBuilder)(restoredLocals[3]));
session = restoredLocals[16];
scriptArguments = restoredLocals[17];
returnValue = restoredLocals[18];
// A buffer exists as soon as either echo ran, so the text branch is the usual path. A null buffer
// yields DBNull.Value, as the else branch does.
if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
savedLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
savedLocals[0] = edvClient;
savedLocals[1] = edvSender;
savedLocals[2] = edvJSData;
savedLocals[3] = echoCode;
savedLocals[4] = echoFunction;
savedLocals[5] = echoCodeFunction;
savedLocals[6] = echoCodeLinkedFunction;
savedLocals[7] = codeLinkedFunction;
savedLocals[8] = variableFunction;
savedLocals[9] = variableLinkedFunction;
savedLocals[10] = variableValueFunction;
savedLocals[11] = variableValueSerializedFunction;
savedLocals[12] = variableNameFunction;
savedLocals[13] = newVariableFunction;
savedLocals[14] = codeFunction;
savedLocals[15] = debugPauseFunction;
savedLocals[16] = session;
savedLocals[17] = scriptArguments;
savedLocals[18] = returnValue;
// Converts the accumulated buffer to one string. For example, if Where returned "abc", the text is
// "abc" followed by CR LF.
string echoText = echoCode.ToString();
restoredLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = ((EDV.EDVServer.Client)(restoredLocals[0]));
edvSender = ((EDV.EDVServer.Variable)(restoredLocals[1]));
edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[2]));
echoCode = ((System.Text.StringBuilder)(restoredLocals[3]));
session = restoredLocals[16];
scriptArguments = restoredLocals[17];
returnValue = restoredLocals[18];
returnValue = echoText;
}
else {
returnValue = System.DBNull.Value;
}
// Final write-back so slot 18 also holds the return value before the frame is popped.
savedLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
savedLocals[0] = edvClient;
savedLocals[1] = edvSender;
savedLocals[2] = edvJSData;
savedLocals[3] = echoCode;
savedLocals[4] = echoFunction;
savedLocals[5] = echoCodeFunction;
savedLocals[6] = echoCodeLinkedFunction;
savedLocals[7] = codeLinkedFunction;
savedLocals[8] = variableFunction;
savedLocals[9] = variableLinkedFunction;
savedLocals[10] = variableValueFunction;
savedLocals[11] = variableValueSerializedFunction;
savedLocals[12] = variableNameFunction;
savedLocals[13] = newVariableFunction;
savedLocals[14] = codeFunction;
savedLocals[15] = debugPauseFunction;
savedLocals[16] = session;
savedLocals[17] = scriptArguments;
savedLocals[18] = returnValue;
}
finally {
((Microsoft.JScript.INeedEngine)(((object)(this)))).GetEngine().PopScriptObject();
}
return returnValue;
}

/// <summary>
/// Static body of the script echo function. The engine supplies the this object and engine, and the
/// enclosing frame is found one scope up from the stack top.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
// The enclosing frame owns the buffer in slot 3. Echo reads it here and stores it back at the end,
// so a buffer created on first use survives between calls.
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)parentScope).localVars[3]));
Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
// Chooses the text form by JScript type: strings pass unchanged, booleans become "true" or
// "false", undefined becomes "", null becomes "", and anything else is converted with its own
// ToString. For example, echo(true) appends "true" and echo(42) appends "42".
string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
if (!string.Equals(exprType, "string")) {
if (string.Equals(exprType, "boolean")) {
expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
}
else if (string.Equals(exprType, "datetime")) {
// Date values are converted through a late-bound ToString call on the value itself.
dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
expr = dateToString.Call(new object[0], false, false, engine);
}
else if (string.Equals(exprType, "undefined")) {
expr = "";
}
else {
object text;
// Null (seen as equal to DBNull) becomes an empty string instead of failing on a ToString call.
if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) text = ""; else {
valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
text = valueToString.Call(new object[0], false, false, engine);
}
expr = text;
}
}
// Creates the buffer lazily, so a script that never echoes leaves slot 3 null.
if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
echoCode = new System.Text.StringBuilder();
}
// With newLine true the converted text is followed by a line terminator; otherwise the text is
// appended as is.
if (newLine) {
echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
}
else {
echoCode.Append(expr);
}
// Stores the possibly new buffer back into the enclosing frame's slot 3 so the next echo, and
// Where's final read, use the same builder.
Microsoft.JScript.ScriptObject savedScope = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)savedScope).localVars[3] = echoCode;
}

/// <summary>
/// Runs edvcode and echoes its output, reading the client from slot 0, the data from slot 2 and the
/// echo function from slot 4 of the enclosing frame. The string it returns is never assigned, so it
/// stays null.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static string EchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
string result = null;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
object[] savedLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;
savedLocals[0] = client;
savedLocals[2] = jsData;
savedLocals[4] = echo;
// When args is null the frame's existing script data is reused; otherwise args is wrapped in a new
// EDVJSData for this call only.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData)
}, false, false, engine);
// Rereads the three slots after echo and writes them back, keeping this method's copies and the
// frame consistent.
Microsoft.JScript.ScriptObject restoreScope = engine.ScriptObjectStackTop().GetParent();
object[] restoredLocals = ((Microsoft.JScript.StackFrame)restoreScope).localVars;
client = ((EDV.EDVServer.Client)(restoredLocals[0]));
jsData = ((EDV.EDVServer.EDVJSData)(restoredLocals[2]));
echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(restoredLocals[4], engine)));
Microsoft.JScript.ScriptObject finalScope = engine.ScriptObjectStackTop().GetParent();
object[] finalLocals = ((Microsoft.JScript.StackFrame)finalScope).localVars;
finalLocals[0] = client;
finalLocals[2] = jsData;
finalLocals[4] = echo;
return result;
}

/// <summary>
/// Resolves a linked name: the value of pvarlink, as text, names the target. psubvar is added only
/// when it is truthy and the name does not already end with it. For example, a value of
/// "Page.Header" with ".Title" gives "Page.Header.Title", while "Page.Header.Title" stays
/// unchanged.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
object varName;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
varName = toStringCall.Call(new object[0], false, false, engine);
// An empty or null psubvar coerces to false, so no EndsWith check or append happens and the linked
// name is used as is.
if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
psubvar
}, false, false, engine), true)) {
varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
}}
// Writes the locals to the frame before calling echo, which reads and updates the same frame.
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
object[] savedLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;
savedLocals[0] = client;
savedLocals[2] = jsData;
savedLocals[4] = echo;
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
EDV.EDVServer.edvServer.edvcode(varName, client, jsData)
}, false, false, engine);
Microsoft.JScript.ScriptObject restoreScope = engine.ScriptObjectStackTop().GetParent();
object[] restoredLocals = ((Microsoft.JScript.StackFrame)restoreScope).localVars;
client = ((EDV.EDVServer.Client)(restoredLocals[0]));
jsData = ((EDV.EDVServer.EDVJSData)(restoredLocals[2]));
echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(restoredLocals[4], engine)));
Microsoft.JScript.ScriptObject finalScope = engine.ScriptObjectStackTop().GetParent();
object[] finalLocals = ((Microsoft.JScript.StackFrame)finalScope).localVars;
finalLocals[0] = client;
finalLocals[2] = jsData;
finalLocals[4] = echo;
}

/// <summary>
/// Same linked-name lookup as EchoCodeLinked but without the EndsWith check. psubvar is always
/// concatenated and the edvcode result is returned rather than echoed. A null psubvar adds nothing,
/// since string.Concat treats null as empty.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object CodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
object result;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), client, jsData);
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
object[] savedLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;
savedLocals[0] = client;
savedLocals[2] = jsData;
return result;
}

/// <summary>
/// Uses the sender variable's indexer when a sender is given. Otherwise it looks the name up
/// through edvServer with the frame's client and data.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable GetVariable(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
// JScript equality against null also matches DBNull, so either one selects the server lookup path.
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
result = edvSender[varName];
}
else {
result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
}
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
object[] savedLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;
savedLocals[0] = client;
savedLocals[2] = jsData;
return result;
}

/// <summary>
/// Performs two lookups: the value of varLinkName, turned into a string, becomes the name for the
/// second lookup. For example, if varLinkName holds "Settings.Theme", the variable named
/// Settings.Theme is returned.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable GetVariableLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), client, jsData);
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
object[] savedLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;
savedLocals[0] = client;
savedLocals[2] = jsData;
return result;
}

/// <summary>
/// Returns the Value of the named variable, found through edvServer with the client and data from
/// the enclosing frame.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object GetVariableValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
object result;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
object[] savedLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;
savedLocals[0] = client;
savedLocals[2] = jsData;
return result;
}

/// <summary>
/// Fetches ValueSerialized, then checks its runtime type through late-bound GetType and IsArray. An
/// array, such as a byte array, is replaced by DBNull.Value; any other value is returned unchanged.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object GetVariableValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
object value;
object result;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArrayMember = new Microsoft.JScript.LateBinding("IsArray");
value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
isArrayMember.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
if (Microsoft.JScript.Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
object[] savedLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;
savedLocals[0] = client;
savedLocals[2] = jsData;
return result;
}

/// <summary>
/// Returns the Name of the variable found either on the sender or through the server, using the
/// same branch rule as GetVariable.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static string GetVariableName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
string result;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
result = edvSender[varName].Name;
}
else {
result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
}
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
object[] savedLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;
savedLocals[0] = client;
savedLocals[2] = jsData;
return result;
}

/// <summary>
/// Without a new name, this returns the variable built from source by FromModel. With a name, it
/// asks the client to clone that variable under the new name.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable NewVariable(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parentScope).localVars[0]));
// A null name selects the plain FromModel path; only a non-null name goes through the client's
// Clone.
if (newName == null) {
result = EDV.EDVServer.Variable.FromModel(source);
}
else {
result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
}
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)saveScope).localVars[0] = client;
return result;
}

/// <summary>
/// Runs edvcode with the frame's client. args, when not null, replaces the script data for this one
/// call; otherwise the frame's data is passed on.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object Code(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
object result;
EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData);
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
object[] savedLocals = ((Microsoft.JScript.StackFrame)saveScope).localVars;
savedLocals[0] = client;
savedLocals[2] = jsData;
return result;
}

/// <summary>
/// Debug hook that loops until EDVDebug.Pause returns null. Each non-null string it returns is
/// evaluated, and the result, or an error text, is handed to the next Pause call as localValues.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void DebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
object message = null, returnValue = null;
Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
string toEval;
EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parentScope).localVars[2]));
// The debug id is 0 when there is no script data. A null or DBNull thisObject falls back to the
// function's own this object.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0, line, localValues, !Microsoft.JScript.Equality.JScriptEquals(thisObject, null) && !Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? thisObject : @this)) != null) {
try {
// Writes the script data to the enclosing frame's slot 2 and this method's locals to its own frame
// slots 0 to 6, in the order declared, so evaluated text can read and change them.
Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)saveScope).localVars[2] = jsData;
object[] savedLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
savedLocals[0] = line;
savedLocals[1] = localValues;
savedLocals[2] = thisObject;
savedLocals[3] = toEval;
savedLocals[4] = message;
savedLocals[5] = returnValue;
savedLocals[6] = jsData;
// Runs the text in the current scope; afterwards every local is reread from the frames because the
// evaluated code may have assigned to them.
object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
Microsoft.JScript.ScriptObject restoreScope = engine.ScriptObjectStackTop().GetParent();
jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)restoreScope).localVars[2]));
object[] restoredLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
line = ((int)(Microsoft.JScript.Convert.Coerce2(restoredLocals[0], System.TypeCode.Int32, false)));
localValues = restoredLocals[1];
thisObject = restoredLocals[2];
toEval = Microsoft.JScript.Convert.ToString(restoredLocals[3], true);
message = restoredLocals[4];
returnValue = restoredLocals[5];
jsData = ((EDV.EDVServer.EDVJSData)(restoredLocals[6]));
// The evaluation result replaces localValues, so the next Pause call reports what the last
// expression produced.
localValues = evaluated;
}
catch (System.Exception exception) {
// Any exception is turned into its script value, and localValues becomes "Error : " followed by
// its text, so the loop goes on instead of ending.
message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
}
}
// Writes the final locals back to both frames once Pause returns null and the loop ends.
Microsoft.JScript.ScriptObject finalScope = engine.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)finalScope).localVars[2] = jsData;
object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
finalLocals[0] = line;
finalLocals[1] = localValues;
finalLocals[2] = thisObject;
finalLocals[3] = toEval;
finalLocals[4] = message;
finalLocals[5] = returnValue;
finalLocals[6] = jsData;
}
}
}
