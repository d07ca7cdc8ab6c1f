/*
 * Builds an HTML upload form for importing quotas by date and group, or returns a short string
 * when a flag variable's Where is falsy or the import module can't be found. Where runs the whole
 * flow inside a pushed JScript stack frame whose 22 slots mirror its locals. The nested helper
 * functions (echo, edvar, edvcode and the others) find that frame as their parent scope and read
 * or write slots 0, 2, 3 and 4 directly. Because of this sharing, Where copies its locals into the
 * frame before helper calls and reads them back after, and echo grows one StringBuilder in slot 3
 * that becomes the result. The frame is popped in a finally block, so it is removed on returns and
 * exceptions alike.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{

/// <summary>
/// Script-backed variable: the constructor attaches an instance to the parent of the variable it is
/// built for, and the Where override produces that parent's output for a given client, sender and
/// call data.
/// </summary>
[System.Serializable] 
public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE: JSCVariable{
public static object _edvjsc_source;
public const double _edvjsc_time = 1.833186701665554e+21;
public static int _edvjsc_line;
/// <summary>
/// Static constructor: runs once, before the class is first used, so both static fields hold these
/// values from then on.
/// </summary>
static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE(){
_edvjsc_source = "if(!edvar(\".{VELDETEC}.GLOBAL.PARAM.QUOTAS.USEDATEGRP\").Where())\r\n\treturn(\"\");\r\narguments = edvjs.Extend({\r\n\t\turlBack : \"?\"\r\n\t}, arguments);\r\n\r\nvar idClient;\r\nif((idClient = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value) == \"OBTAVEL\" || idClient == \"DEMO\"){\r\n\tvar varImport;\r\n\tif((varImport = edvSender[\"..OBTAVEL11.Import.QuotasDateGrp\"]) == null)\r\n\t\treturn(\"Module d\'importation manquant\");\r\n}\r\nelse\r\n\treturn(\"Module d\'importation manquant\");\r\n\r\nvar dateRef = varImport[\"Date1\"].Value;\r\necho(\"<form class=\\\"EDVVisual jlt-import-assist\\\" enctype=\\\"multipart/form-data\\\" method=\\\"post\\\" action=\\\".edv?\\\">\\r\\n<fieldset><legend>Importation des quotas par date et par groupe</legend></fieldset>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.IMPORT.QUOTASDATEGRP\").Name);\r\necho(\"\\\"/>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvArgs.fromSteps\\\" value=\\\"\");\r\necho(arguments.fromSteps ? true : false);\r\necho(\"\\\"/>\\r\\n<table>\\r\\n<tr><td>Fichier des quotas par exploitant et par date : <td><input type=\\\"file\\\" name=\\\"edvArgs.fileQuotasDateGrp\\\"/>\\r\\n<tr><td>Date J de référence : <td>\");\r\necho(edv.HTML.DateTimePicker({\r\n\tname : \"edvArgs.DateRef\"\r\n\t, value : dateRef\r\n}, edvSender, edvClient));\r\necho(\"\\r\\n</table>\\r\\n<br><br>\\r\\n<i>Attention : avant l\'importation, toutes les données actuelles sont définitivement effacées.\\r\\n<br/>Votre fichier doit donc contenir toutes les données de campagne.</i>\\r\\n<br><br>\\r\\n<button class=\\\"edvicon edvimgOk\\\"\\r\\n\\tonclick=\\\"edv.Wait.Show(); edvSubmit(this, undefined, function(answer){\");\r\n\r\necho(\"if(answer && typeof answer === \'string\' && (answer = answer.replace(/^[\\\\s\\\\S]*<body[\\\\s\\\\S]*?>([\\\\s\\\\S]*)<\\\\/body[\\\\s\\\\S]*$/gi, \'$1\')))\");\r\n\r\necho(\"{edv.Wait.Hide(); $(\'<div/>\').html(answer).dialog(); return false;}\");\r\n\r\necho(\"document.location.href=\'\");\r\necho(arguments.urlBack);\r\necho(\"\';\");\r\n\r\necho(\"}); return false;\\\">Importer les données</button>\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A\").Where(arguments, edvSender, edvClient));\r\necho(\"\\r\\n</form>\\r\\n\");";
_edvjsc_line = 44193;
}
private void Initialize(){}
private static string JSStringEscape(object value){
// Null and DBNull both produce an empty string, so the generated literal becomes ''.
if(value == null || value is System.DBNull) return "";
// JScript conversion is used, so numbers, booleans and script objects get their JScript string
// form before escaping.
string text = Microsoft.JScript.Convert.ToString(value, true);
System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
foreach(char c in text){
if((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || "/?.:=_-,;%#~!*()+@$".IndexOf(c) >= 0)
sb.Append(c);
else
sb.Append("\\u").Append(((int)c).ToString("x4"));
}
return sb.ToString();
}
/// <summary>
/// Binds this instance to the parent of v: the parent becomes base.me, and base.me.jscObject points
/// back here.
/// </summary>
public  __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){Initialize();EDV.EDVInterfaces.IVariable sender;
base.me=(EDV.EDVServer.Variable)(object)(sender=v.Parent);
// When the parent compares equal to DBNull under JScript equality, the constructor stops here:
// base.me is already assigned, but jscObject is not set.
if(Microsoft.JScript.Equality.JScriptEquals((object)sender, (object)System.DBNull.Value))return;
base.me.jscObject= this;
}
/// <summary>
/// Produces the form HTML, or "" when the flag variable's Where is falsy, or "Module d'importation
/// manquant" when the client id isn't accepted or the import variable is missing. Output is
/// collected by echo into one StringBuilder and returned as its text, or as DBNull when nothing was
/// echoed.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]public override object 
Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
// These four locals are mirrored in frame slots 18 to 21, and storeLocals and loadLocals copy them
// both ways.
object result = default(object);
object idClient = default(object);
EDV.EDVInterfaces.IVariable varImport = default(EDV.EDVInterfaces.IVariable);
object dateRef = default(object);
// The same engine serves the frame push, the late-bound calls and the final pop, so every call
// here works on one script object stack.
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
// The order of this field list defines the slot indexes. The helper methods hardcode 0
// (edvClient), 2 (edvJSData), 3 (_echocode) and 4 (echo), and storeLocals and loadLocals use 0 to
// 21. Reordering or inserting a field without updating those places makes the helpers read the
// wrong values.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[]{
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
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18),
new Microsoft.JScript.JSLocalField("idClient", typeof(object).TypeHandle, 19),
new Microsoft.JScript.JSLocalField("varImport", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 20),
new Microsoft.JScript.JSLocalField("dateRef", typeof(object).TypeHandle, 21)},((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Every path below, including the early returns, leaves through the finally block, which pops the
// frame pushed above.
try{
// Stays null until the first echo call creates the builder in slot 3 and loadLocals copies it back
// here.
System.Text.StringBuilder _echocode = null;
// Creates the script function object named echo, backed by EchoFunction. The string argument is
// its script text, and its own field list gives it four slots, the last one for _echocode.
Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"echo","EchoFunction",new string[]{"expr", "newLine"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)},false,false,"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Bound to EchoCodeFunction. Where itself calls only echo and edvar; the rest of these function
// objects are just placed in frame slots 5 to 15 by storeLocals.
Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvechocode","EchoCodeFunction",new string[]{"pvar", "args"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)},false,false,"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Bound to EchoCodeLinkedFunction, which resolves a variable name through a link variable before
// echoing the code it finds.
Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvechocodelinked","EchoCodeLinkedFunction",new string[]{"pvarlink", "psubvar"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)},false,false,"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Bound to CodeLinkedFunction, which returns code instead of echoing it and always appends the
// suffix.
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvcodelinked","CodeLinkedFunction",new string[]{"pvarlink", "psubvar"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Bound to VarFunction. Where reaches it through callEdvar for each of its variable lookups.
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvar","VarFunction",new string[]{"varName", "edvSender"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Bound to VarLinkedFunction, a two-step lookup in which one variable's value names the next.
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvarlinked","VarLinkedFunction",new string[]{"varLinkName"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvarvalue","VarValueFunction",new string[]{"varName"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Bound to VarValueSerializedFunction, which replaces array-typed serialized values with null.
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvarvalueserialized","VarValueSerializedFunction",new string[]{"varName"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvarname","VarNameFunction",new string[]{"varName", "edvSender"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Bound to NewFunction, which builds a variable from a model and clones it only when a new name is
// given.
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvnew","NewFunction",new string[]{"source", "newName"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvcode","CodeFunction",new string[]{"pvar", "args"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Bound to DebugPauseFunction. Its seven slots include toEval and msg, which that method writes
// before each evaluation and reads back after it.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP_HTML__WHERE).TypeHandle,"edvDebugPause","DebugPauseFunction",new string[]{"line", "localValues", "thisObject"},new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("msg:588", typeof(object).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// session and arguments are frame slots 16 and 17, visible to the helpers and refreshed by
// loadLocals.
object session, arguments;
// When edvClient compares equal to DBNull under JScript equality, session becomes null rather than
// reading jsObject.
session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
// Same guard for the call data: arguments is null when edvJSData compares equal to DBNull.
arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
// One late binding per member name. whereBinding and stepDoneBinding both bind "Where" but stay
// separate because each keeps its own target in obj.
Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
Microsoft.JScript.LateBinding fromStepsBinding = new Microsoft.JScript.LateBinding("fromSteps");
Microsoft.JScript.LateBinding htmlBinding = new Microsoft.JScript.LateBinding("HTML");
Microsoft.JScript.LateBinding dateTimePickerBinding = new Microsoft.JScript.LateBinding("DateTimePicker");
Microsoft.JScript.LateBinding urlBackBinding = new Microsoft.JScript.LateBinding("urlBack");
Microsoft.JScript.LateBinding stepDoneBinding = new Microsoft.JScript.LateBinding("Where");
// Copies every local into its slot, so helpers called next see Where's current values, including
// any builder already held in _echocode.
System.Action storeLocals = delegate{
object[] frame = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
frame[0] = (object) edvClient;
frame[1] = (object) edvSender;
frame[2] = (object) edvJSData;
frame[3] = (object) _echocode;
frame[4] = (object) echo;
frame[5] = (object) edvechocode;
frame[6] = (object) edvechocodelinked;
frame[7] = (object) edvcodelinked;
frame[8] = (object) edvar;
frame[9] = (object) edvarlinked;
frame[10] = (object) edvarvalue;
frame[11] = (object) edvarvalueserialized;
frame[12] = (object) edvarname;
frame[13] = (object) edvnew;
frame[14] = (object) edvcode;
frame[15] = (object) edvDebugPause;
frame[16] = (object) session;
frame[17] = (object) arguments;
frame[18] = (object) result;
frame[19] = (object) idClient;
frame[20] = (object) varImport;
frame[21] = (object) dateRef;
};
// Reads back only the slots a helper may change; the function objects in slots 4 to 15 are never
// reassigned in Where, so they are not reloaded.
System.Action loadLocals = delegate{
object[] frame = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frame[0];
edvSender = (EDV.EDVServer.Variable)frame[1];
edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
_echocode = (System.Text.StringBuilder)frame[3];
session = frame[16];
arguments = frame[17];
result = frame[18];
idClient = frame[19];
varImport = (EDV.EDVInterfaces.IVariable)frame[20];
dateRef = frame[21];
};
// Looks up a variable by name through the edvar script function, passing only the name, with the
// frame synced before and after the call.
System.Func<string, object> callEdvar = delegate(string varName){
storeLocals();
object variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(),(object)edvar,new object[]{varName},false,false,engine);
loadLocals();
return variable;
};
// Appends one value to the output. echo writes the builder into slot 3, and loadLocals brings it
// back into _echocode.
System.Action<object> callEcho = delegate(object expr){
storeLocals();
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(),(object)echo,new object[]{expr},false,false,engine);
loadLocals();
};
// Asks the flag variable's Where for a truth value; it is evaluated before anything is echoed, so
// a falsy answer produces no output at all.
object useDateGroupsVar = callEdvar(".{VELDETEC}.GLOBAL.PARAM.QUOTAS.USEDATEGRP");
whereBinding.obj = Microsoft.JScript.Convert.ToObject(useDateGroupsVar, engine);
object useDateGroups = whereBinding.Call(new object[0],false,false,engine);
// Reloads the frame after the late-bound Where call, in case the called code changed shared slots.
loadLocals();
// JScript truthiness decides: false, 0, "", null or undefined give "" as the result; any non-empty
// string, even "0", lets rendering continue.
if(!Microsoft.JScript.Convert.ToBoolean(useDateGroups,true))
{
result = "";
return result;
}
// Builds a defaults object holding urlBack "?" and passes it to Extend together with the caller's
// arguments; the object Extend returns replaces arguments for the rest of the method.
storeLocals();
Microsoft.JScript.JSObject defaults = engine.GetOriginalObjectConstructor().ConstructObject();
defaults.SetMemberValue2("urlBack", (object)"?");
object extended = EDV.EDVServer.edvjs.Extend(new object[]{defaults, arguments});
loadLocals();
arguments = extended;
// Only the OBTAVEL and DEMO client ids can reach the import module. Every other id, including an
// empty or missing value, gets the message.
object clientVar = callEdvar(".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT");
// The client id is the Value of the system client variable, read through late binding so any
// variable type with a Value member works.
valueBinding.obj = Microsoft.JScript.Convert.ToObject(clientVar, engine);
idClient = valueBinding.GetNonMissingValue();
// Plain JScript equality on strings, so the match is case-sensitive: "DEMO" passes and "demo" does
// not.
if(Microsoft.JScript.Equality.JScriptEquals(idClient,(object)"OBTAVEL")||Microsoft.JScript.Equality.JScriptEquals(idClient,(object)"DEMO"))
{
storeLocals();
// The import variable is looked up by relative path on the sender, not through edvar; the frame is
// synced around the indexer call.
EDV.EDVInterfaces.IVariable importVar = edvSender["..OBTAVEL11.Import.QuotasDateGrp"];
loadLocals();
varImport = importVar;
// An import variable that compares equal to DBNull yields the same message as an unknown client
// id.
if(Microsoft.JScript.Equality.JScriptEquals((object)varImport, (object)System.DBNull.Value))
{
result = "Module d'importation manquant";
return result;
}
}
else
{
result = "Module d'importation manquant";
return result;
}
storeLocals();
// Date1 under the import variable supplies the initial value of the reference date picker; the
// empty string array is the indexer's second argument.
EDV.EDVInterfaces.IVariable dateVar = varImport["Date1", new string[0]];
loadLocals();
dateRef = dateVar.Value;
// The form posts as multipart, which the file input further down needs so the uploaded file is
// sent with the other fields.
callEcho("<form class=\"EDVVisual jlt-import-assist\" enctype=\"multipart/form-data\" method=\"post\" action=\".edv?\">\r\n<fieldset><legend>Importation des quotas par date et par groupe</legend></fieldset>\r\n<input type=\"hidden\" name=\"edvcode\" value=\"");
// The hidden edvcode field receives the Name of the import step variable, echoed between the
// opening and closing parts of the attribute.
object stepVar = callEdvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.IMPORT.QUOTASDATEGRP");
nameBinding.obj = Microsoft.JScript.Convert.ToObject(stepVar, engine);
callEcho(nameBinding.GetNonMissingValue());
callEcho("\"/>\r\n<input type=\"hidden\" name=\"edvArgs.fromSteps\" value=\"");
// fromSteps is read from the extended arguments and written as the word true or false.
fromStepsBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
// The value is coerced with JScript truthiness before echo turns the boolean into text: a missing
// member or 0 gives false, and the string "0" gives true because it is not empty.
callEcho(!Microsoft.JScript.Convert.ToBoolean(fromStepsBinding.GetNonMissingValue(), true) ? (object)false : (object)true);
callEcho("\"/>\r\n<table>\r\n<tr><td>Fichier des quotas par exploitant et par date : <td><input type=\"file\" name=\"edvArgs.fileQuotasDateGrp\"/>\r\n<tr><td>Date J de référence : <td>");
// The picker call receives edvSender and edvClient, so the frame is synced first and reloaded
// after the call returns.
storeLocals();
// edv is a static member of JSCVariable; its HTML member is read first, then DateTimePicker is
// late-bound on that object.
htmlBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
dateTimePickerBinding.obj = Microsoft.JScript.Convert.ToObject(htmlBinding.GetNonMissingValue(), engine);
// The picker options name the posted field edvArgs.DateRef and preset it with dateRef, which may
// be whatever Date1 held.
Microsoft.JScript.JSObject pickerOptions = engine.GetOriginalObjectConstructor().ConstructObject();
pickerOptions.SetMemberValue2("name", (object)"edvArgs.DateRef");
pickerOptions.SetMemberValue2("value", dateRef);
object picker = dateTimePickerBinding.Call(new object[]{pickerOptions, edvSender, edvClient},false,false,engine);
loadLocals();
// Whatever the picker returns is echoed as text through EchoFunction's type switch.
callEcho(picker);
// The button's click handler shows a wait indicator and submits the form; the remaining echoes
// complete the callback body.
callEcho("\r\n</table>\r\n<br><br>\r\n<i>Attention : avant l'importation, toutes les données actuelles sont définitivement effacées.\r\n<br/>Votre fichier doit donc contenir toutes les données de campagne.</i>\r\n<br><br>\r\n<button class=\"edvicon edvimgOk\"\r\n\tonclick=\"edv.Wait.Show(); edvSubmit(this, undefined, function(answer){");
// In the browser the regex keeps only what lies between <body…> and </body>. An answer of
// "<html><body><p>Erreur</p></body></html>" becomes "<p>Erreur</p>". With no body tag, replace
// returns the text unchanged.
callEcho("if(answer && typeof answer === 'string' && (answer = answer.replace(/^[\\s\\S]*<body[\\s\\S]*?>([\\s\\S]*)<\\/body[\\s\\S]*$/gi, '$1')))");
// Any non-empty string answer hides the wait indicator, opens a dialog with the answer and ends
// the handler; an empty or non-string answer falls through to navigation.
callEcho("{edv.Wait.Hide(); $('<div/>').html(answer).dialog(); return false;}");
// Navigation target is urlBack inside single quotes; the escaping below keeps a quote in urlBack
// from ending the literal.
callEcho("document.location.href='");
urlBackBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
callEcho(JSStringEscape(urlBackBinding.GetNonMissingValue()));
callEcho("';");
callEcho("}); return false;\">Importer les données</button>\r\n");
// Appends the output of the step-done variable's Where, called with the extended arguments, sender
// and client, before the form is closed.
object stepDoneVar = callEdvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A");
stepDoneBinding.obj = Microsoft.JScript.Convert.ToObject(stepDoneVar, engine);
object stepDone = stepDoneBinding.Call(new object[]{arguments, edvSender, edvClient},false,false,engine);
// Reloads the frame after the late-bound call so that any builder change made during it is picked
// up before the next echo.
loadLocals();
callEcho(stepDone);
callEcho("\r\n</form>\r\n");
// The result is the builder's text; DBNull is used only when the builder was never created.
if(!Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value))
result = _echocode.ToString();
else
result = System.DBNull.Value;
// Writes the final locals, including the result, back into the frame before the finally block pops
// it.
storeLocals();
}
finally{
((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
}
return result;
}
/// <summary>
/// Appends one value to the caller's output builder. The builder lives in slot 3 of the frame just
/// below echo's own, so every echo from Where lands in the same StringBuilder.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static void
EchoFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
{
// The parent of echo's own scope is the caller frame Where pushed; slot 3 holds the builder or
// null.
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
System.Text.StringBuilder _echocode= (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)callerScope).localVars[3];
callerScope.GetParent();
Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding exprToString = new Microsoft.JScript.LateBinding("ToString");
// Converts by JScript type: strings pass as they are, booleans become "true" or "false", and
// undefined becomes "".
switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
case "string" :
break;

case "boolean" :
expr=!Microsoft.JScript.Convert.ToBoolean(expr,true)?"false":"true";
break;

// Date values are turned to text by a late-bound ToString call on the value itself.
case "datetime" :
dateToString.obj=Microsoft.JScript.Convert.ToObject(expr,v);
expr=dateToString.Call(new object[0],false,false,v);
break;

case "undefined" :
expr="";
break;

default :
object exprText;
// Values that compare equal to DBNull become ""; anything else uses its own ToString, so the
// integer 42 is written as "42".
if(Microsoft.JScript.Equality.JScriptEquals(expr,(object)System.DBNull.Value))
exprText="";
else
{
exprToString.obj=Microsoft.JScript.Convert.ToObject(expr,v);
exprText=exprToString.Call(new object[0],false,false,v);
}

expr=exprText;
break;
}

// Creates the builder on the first echo, which is why _echocode starts as null in Where.
if(Microsoft.JScript.Equality.JScriptEquals((object)_echocode,(object)System.DBNull.Value))
{
_echocode= new System.Text.StringBuilder();
}

// With newLine set, the text is followed by a line break; otherwise it is appended as is.
if(newLine)
_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr,true));
else
_echocode.Append(expr);
// Stores the builder back into slot 3. Without this, a builder created by the first echo would
// stay local here, and Where would still see null.
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)callerScopeAfter).localVars[3] = (object) _echocode;
callerScopeAfter.GetParent();
}
/// <summary>
/// Resolves code for pvar through edvServer.edvcode and echoes it. When args is null, the caller's
/// edvJSData is used; otherwise a new EDVJSData is built from args. The method always returns null,
/// so its output reaches the caller only through echo.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static string
EchoCodeFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
{
string resultOperand = null;
// Reads the client, call data and echo function from slots 0, 2 and 4 of the caller frame.
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
object[] callerSlots = (object[])((Microsoft.JScript.StackFrame)callerScope).localVars;
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(callerSlots[4],v);
callerScope.GetParent();
Microsoft.JScript.ScriptObject callerScopeBeforeEcho = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsBeforeEcho = (object[])((Microsoft.JScript.StackFrame)callerScopeBeforeEcho).localVars;
// Writes the three values back before calling echo, so the frame matches this method's view of
// them during the call.
callerSlotsBeforeEcho[0] = (object) edvClient;
callerSlotsBeforeEcho[2] = (object) edvJSData;
callerSlotsBeforeEcho[4] = (object) echo;
callerScopeBeforeEcho.GetParent();
// The code is computed before echo runs, and echo appends it to the builder in the shared frame.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(pvar,edvClient,(args!=null)?new EDV.EDVServer.EDVJSData(args):edvJSData)},false,false,v);
Microsoft.JScript.ScriptObject callerScopeAfterEcho = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfterEcho = (object[])((Microsoft.JScript.StackFrame)callerScopeAfterEcho).localVars;
// Reloads the three values after echo, then stores them again, so any change made during the call
// persists in the caller frame.
edvClient = (EDV.EDVServer.Client)callerSlotsAfterEcho[0];
edvJSData = (EDV.EDVServer.EDVJSData)callerSlotsAfterEcho[2];
echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(callerSlotsAfterEcho[4],v);
callerScopeAfterEcho.GetParent();
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerSlotsAfter[4] = (object) echo;
callerScopeAfter.GetParent();
return resultOperand;
}
/// <summary>
/// Echoes code for a name taken from a link variable's value, adding psubvar only when the name
/// doesn't already end with it.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static void
EchoCodeLinkedFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
{
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
object[] callerSlots = (object[])((Microsoft.JScript.StackFrame)callerScope).localVars;
object varName;
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(callerSlots[4],v);
callerScope.GetParent();
Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding nameEndsWith = new Microsoft.JScript.LateBinding("EndsWith");
// The link variable is looked up with the caller's client and call data, and its Value is turned
// into text with ToString.
linkToString.obj=Microsoft.JScript.Convert.ToObject((object)(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value),v);
varName=linkToString.Call(new object[0],false,false,v);
// psubvar is tested for truthiness, so null or "" skips the suffix. For example, a link value
// ".A.B" with psubvar ".C" gives ".A.B.C", while ".A.B.C" stays as it is.
if((bool)Microsoft.JScript.Convert.Coerce2(psubvar,System.TypeCode.Boolean,true))
{
nameEndsWith.obj=Microsoft.JScript.Convert.ToObject(varName,v);
if(!Microsoft.JScript.Convert.ToBoolean(nameEndsWith.Call(new object[]{psubvar},false,false,v),true))
varName=Microsoft.JScript.Plus.DoOp((object) Microsoft.JScript.Convert.ToString(varName,true),psubvar);
}

Microsoft.JScript.ScriptObject callerScopeBeforeEcho = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsBeforeEcho = (object[])((Microsoft.JScript.StackFrame)callerScopeBeforeEcho).localVars;
callerSlotsBeforeEcho[0] = (object) edvClient;
callerSlotsBeforeEcho[2] = (object) edvJSData;
callerSlotsBeforeEcho[4] = (object) echo;
callerScopeBeforeEcho.GetParent();
// The composed name is resolved to code and echoed with the caller's call data; new arguments
// cannot be passed here.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(varName,edvClient,edvJSData)},false,false,v);
Microsoft.JScript.ScriptObject callerScopeAfterEcho = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfterEcho = (object[])((Microsoft.JScript.StackFrame)callerScopeAfterEcho).localVars;
edvClient = (EDV.EDVServer.Client)callerSlotsAfterEcho[0];
edvJSData = (EDV.EDVServer.EDVJSData)callerSlotsAfterEcho[2];
echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(callerSlotsAfterEcho[4],v);
callerScopeAfterEcho.GetParent();
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerSlotsAfter[4] = (object) echo;
callerScopeAfter.GetParent();
}
/// <summary>
/// Returns the code for the link variable's value followed by psubvar, appended without any
/// EndsWith test. ".A.B" with ".C" gives ".A.B.C" and ".A.B.C" gives ".A.B.C.C"; a null psubvar
/// adds nothing, since C# concatenation treats a null string as empty.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static object
CodeLinkedFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
{
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
object[] callerSlots = (object[])((Microsoft.JScript.StackFrame)callerScope).localVars;
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
callerScope.GetParent();
Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
linkToString.obj=Microsoft.JScript.Convert.ToObject((object)(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value),v);
object result= (EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0],false,false,v),true)+psubvar),edvClient,edvJSData));
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerScopeAfter.GetParent();
return result;
}
/// <summary>
/// Returns a variable by name. When edvSender is given, the name is resolved by the sender's
/// indexer; otherwise edvServer.edvar resolves it with the caller's client and call data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable
VarFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
{
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
object[] callerSlots = (object[])((Microsoft.JScript.StackFrame)callerScope).localVars;
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
callerScope.GetParent();
EDV.EDVInterfaces.IVariable result;
// object.Equals with null is true only for a null reference, so any sender object takes the
// indexer path.
if(!object.Equals(edvSender,null))
{
result=edvSender[varName];
}
else
{
result=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
}

Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
// Client and call data are written back to the caller frame, keeping slots 0 and 2 in step with
// this call.
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerScopeAfter.GetParent();
return result;
}
/// <summary>
/// Two-step lookup: the first variable's Value, turned into text, names the variable that is
/// returned. If ".LINK" holds ".A.B", the result is the variable ".A.B".
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable
VarLinkedFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
{
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
object[] callerSlots = (object[])((Microsoft.JScript.StackFrame)callerScope).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
callerScope.GetParent();
Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
linkToString.obj=Microsoft.JScript.Convert.ToObject((object)(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value),v);
result=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0],false,false,v),true),edvClient,edvJSData);
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerScopeAfter.GetParent();
return result;
}
/// <summary>
/// Returns the Value of the named variable, found through edvServer.edvar with the caller's client
/// and call data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static object
VarValueFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, string varName)
{
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
object[] callerSlots = (object[])((Microsoft.JScript.StackFrame)callerScope).localVars;
object result;
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
callerScope.GetParent();
result=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerScopeAfter.GetParent();
return result;
}
/// <summary>
/// Returns the named variable's ValueSerialized, except that an array-typed value comes back as
/// DBNull, the JScript null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static object
VarValueSerializedFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, string varName)
{
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
object[] callerSlots = (object[])((Microsoft.JScript.StackFrame)callerScope).localVars;
object value;
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
callerScope.GetParent();
Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
getType.obj=Microsoft.JScript.Convert.ToObject(value,v);
isArray.obj=Microsoft.JScript.Convert.ToObject(getType.Call(new object[0],false,false,v),v);
// The check uses the runtime type: an int[] gives DBNull, and a string such as "abc" is returned
// unchanged.
if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true))
{
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerScopeAfter.GetParent();
return System.DBNull.Value;
}
else
{
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerScopeAfter.GetParent();
return value;
}

}
/// <summary>
/// Returns the Name of a variable, resolved through the sender when one is given and through
/// edvServer.edvar otherwise.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static string
VarNameFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
{
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
object[] callerSlots = (object[])((Microsoft.JScript.StackFrame)callerScope).localVars;
string result;
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
callerScope.GetParent();
if(!object.Equals(edvSender,null))
{
result=edvSender[varName].Name;
}
else
{
result=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
}

Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerScopeAfter.GetParent();
return result;
}
/// <summary>
/// Builds a variable from a model. Without newName, the FromModel result is returned as is; with a
/// name, the client clones it under that name.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable
NewFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
{
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)callerScope).localVars[0];
callerScope.GetParent();
EDV.EDVInterfaces.IVariable result;
// Only a null newName skips cloning; an empty string is still passed on to Clone.
if(object.Equals(newName,null))
{
result=EDV.EDVServer.Variable.FromModel(source);
}
else
{
result=edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)),newName);
}

Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)callerScopeAfter).localVars[0] = (object) edvClient;
callerScopeAfter.GetParent();
return result;
}
/// <summary>
/// Returns code for pvar from edvServer.edvcode. A non-null args is wrapped in a new EDVJSData, and
/// otherwise the caller's call data is reused, so edvcode(x) and edvcode(x, {a:1}) differ only in
/// the data handed on.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static object
CodeFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
{
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
object[] callerSlots = (object[])((Microsoft.JScript.StackFrame)callerScope).localVars;
object result;
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
callerScope.GetParent();
result= (EDV.EDVServer.edvServer.edvcode(pvar,edvClient,(args!=null)?new EDV.EDVServer.EDVJSData(args):edvJSData));
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
object[] callerSlotsAfter = (object[])((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
callerSlotsAfter[0] = (object) edvClient;
callerSlotsAfter[2] = (object) edvJSData;
callerScopeAfter.GetParent();
return result;
}
/// <summary>
/// Debug loop: it passes the line, the current local values and a this object to EDVDebug.Pause,
/// evaluates each string Pause returns and feeds the outcome back in, until Pause returns null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static void
DebugPauseFunction(object instPar, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
{
object msg = null, returnValue = null;
Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
string toEval;
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)callerScope).localVars[2];
callerScope.GetParent();
// The debug id is 0 when edvJSData compares equal to DBNull. A null or DBNull thisObject is
// replaced by instPar. For example, if Pause returns "1+1", localValues becomes 2 for the next
// call; a null return ends the loop.
while((toEval=EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData,(object)System.DBNull.Value)?edvJSData.edvDebugId:0L,line,localValues,!(Microsoft.JScript.Equality.JScriptEquals(thisObject,(object)null)||Microsoft.JScript.Equality.JScriptEquals(thisObject,(object)System.DBNull.Value))?thisObject:instPar))!=null)
{
try
{
Microsoft.JScript.ScriptObject callerScopeBeforeEval = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)callerScopeBeforeEval).localVars[2] = (object) edvJSData;
callerScopeBeforeEval.GetParent();
// This method's own locals are written into its frame slots 0 to 6, so code evaluated next can
// read or change them by name.
object[] ownSlots = (object[])((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
ownSlots[0] = (object) line;
ownSlots[1] = localValues;
ownSlots[2] = thisObject;
ownSlots[3] = toEval;
ownSlots[4] = msg;
ownSlots[5] = returnValue;
ownSlots[6] = edvJSData;
// The string is evaluated with the current engine, so it runs in this frame's scope and can reach
// the caller's slots through it.
object evaluated=Microsoft.JScript.Eval.JScriptEvaluate((object)toEval,v);
Microsoft.JScript.ScriptObject callerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
edvJSData= (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)callerScopeAfterEval).localVars[2];
callerScopeAfterEval.GetParent();
// Slots are read back after evaluation, so assignments made by the evaluated code, for example to
// line, take effect here.
object[] ownSlotsAfterEval = (object[])((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
line= (int)Microsoft.JScript.Convert.Coerce2(ownSlotsAfterEval[0],System.TypeCode.Int32,false);
localValues=ownSlotsAfterEval[1];
thisObject=ownSlotsAfterEval[2];
toEval=Microsoft.JScript.Convert.ToString(ownSlotsAfterEval[3],true);
msg=ownSlotsAfterEval[4];
returnValue=ownSlotsAfterEval[5];
edvJSData= (EDV.EDVServer.EDVJSData)ownSlotsAfterEval[6];
// The evaluation result replaces localValues and is what the next Pause call receives.
localValues=evaluated;
}
catch(System.Exception exception){
msg=Microsoft.JScript.Try.JScriptExceptionValue((object)exception,v);
localValues="Error : "+Microsoft.JScript.Convert.ToString(msg,true);
}
}
// On exit, edvJSData goes back to the caller frame and all seven locals to this method's own
// frame, matching the copy made before each evaluation.
Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)callerScopeAfter).localVars[2] = (object) edvJSData;
callerScopeAfter.GetParent();
object[] ownSlotsAfter = (object[])((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
ownSlotsAfter[0] = (object) line;
ownSlotsAfter[1] = localValues;
ownSlotsAfter[2] = thisObject;
ownSlotsAfter[3] = toEval;
ownSlotsAfter[4] = msg;
ownSlotsAfter[5] = returnValue;
ownSlotsAfter[6] = edvJSData;
}
}}
