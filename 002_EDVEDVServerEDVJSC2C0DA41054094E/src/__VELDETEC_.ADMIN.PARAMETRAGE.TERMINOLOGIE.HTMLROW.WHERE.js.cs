/*
 * Builds the HTML edit form for one terminology row and returns it as a string. Where pushes a
 * JScript stack frame whose 20 slots hold the client, sender, request data, an output
 * StringBuilder and the script helper functions, then emits the markup piece by piece through
 * echo. Field values are looked up by name through edvar and HTML-encoded before they go into
 * attributes. The NEWROW flag decides whether the Id input is editable, whether a delete link
 * appears and which save command names the hidden input. The static helpers (Echo, EdvVar and the
 * rest) reach Where's variables by fixed slot number through the parent frame, so they only work
 * while Where's frame sits below them on the engine's scope stack.
 */
using System;
using System.Text;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
 
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Script-callable row form. The constructor ties the instance to the parent of the variable it is
/// built for, and Where renders the form for the current client and request data.
/// </summary>
[Serializable()]
public class __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE : JSCVariable {
/// <summary>
/// Script text for this form. Where performs the same sequence of echo calls and NEWROW branches in
/// C#, except that the row's field values pass through AttributeValue there, so a change to the
/// layout has to be made in both.
/// </summary>
public static Object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\"<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\".{Veldetec}.Admin.edvvisual\\\">\\r\\n\\t\\r\\n\\t<table>\\r\\n\\t<tr><td width=70>Variable :</td><td><input \");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW\").Value ? \"\" : \"disabled=disabled\");\r\necho(\" id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID\").Value);\r\necho(\"\\\" size=\\\"25\\\"></td>\\r\\n\\t<tr><td>Titre :</td><td><input id='txtTitre' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Titre\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.TITRE\").Value);\r\necho(\"\\\" size=\\\"25\\\"></td>\\r\\n\\t<tr><td>Le :</td><td><input id='txtLe' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Le\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.LE\").Value);\r\necho(\"\\\" size=\\\"5\\\"></td>\\r\\n\\t<tr><td>De :</td><td><input id='txtDe' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.De\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DE\").Value);\r\necho(\"\\\" size=\\\"5\\\"></td>\\r\\n\\t<tr><td>Du :</td><td><input id='txtDu' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Du\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DU\").Value);\r\necho(\"\\\" size=\\\"5\\\"></td>\\r\\n\\t<tr><td colspan=2>&nbsp;\\r\\n\\t<tr><td>Style :</td><td>\");\r\necho(edv.HTML.SELECT(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.INPUT\"), edvClient));\r\necho(\"\\r\\n\\t<tr><td colspan=2>&nbsp;\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\" style=\\\"margin-right: 3em;\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.Terminologie.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW\").Value) {\r\necho(\"<a href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\"><img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\"\");\r\n\r\necho(\" onclick=\\\"javascript:if (confirm('Cet enregistrement va être supprimé')) document.location='?\");\r\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.DELETE\").Name + \"=true&\" + edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN\").Name + \"=true\");\r\necho(\"'; else return false;\\\"></a>\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"\");\r\nif(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERTANDSAVE\").Name); else echo(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.UPDATEANDSAVE\").Name);\r\necho(\"\\\">\\r\\n</form>\");";
public const double _edvjsc_time = 1.8331867016656003E+21;
public static Int32 _edvjsc_line = 32745;
/// <summary>
/// Has no fields to set up; the constructor calls it first.
/// </summary>
private void InitializeFields() {
}
/// <summary>
/// Stores v's parent in me and, when it exists, points that parent's jscObject back at this
/// instance. JScript equality against DBNull.Value makes a null or DBNull parent count as missing,
/// and in that case nothing is linked.
/// </summary>
public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
InitializeFields();
if ((Microsoft.JScript.Equality.JScriptEquals(((EDV.EDVServer.Variable)(base.me =  ((EDV.EDVServer.Variable) v.Parent))), (System.DBNull.Value))))
return ;
base.me.jscObject = this;
}
/// <summary>
/// Returns the local-variable array of the topmost scope, which inside Where is Where's own frame
/// and inside EdvDebugPause is that method's frame. The cast fails if the top scope is not a
/// StackFrame.
/// </summary>
private static Object[] LocalVars(Microsoft.JScript.Vsa.VsaEngine engine) {
    return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
}
/// <summary>
/// Returns the locals of the scope just below the top. Every helper indexes this array with Where's
/// slot numbers (0 client, 2 request data, 3 output builder, 4 echo).
/// </summary>
private static Object[] ParentLocalVars(Microsoft.JScript.Vsa.VsaEngine engine) {
    return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
}
/// <summary>
/// Invokes a script function late-bound, using the default this of the current top scope. The
/// params array means a single string argument arrives as a one-element argument list, and every
/// Where call to echo passes only expr this way.
/// </summary>
private static Object Call(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, params Object[] args) {
    Object thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
    return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
}
/// <summary>
/// Reads one named property from any value through JScript late binding, after converting the
/// target to a script object.
/// </summary>
private static Object GetMember(Object target, System.String name, Microsoft.JScript.Vsa.VsaEngine engine) {
    Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
    binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
    return binding.GetNonMissingValue();
}
/// <summary>
/// Calls one named method on any value through late binding. The helpers use it for ToString,
/// EndsWith and GetType.
/// </summary>
private static Object CallMember(Object target, System.String name, Object[] args, Microsoft.JScript.Vsa.VsaEngine engine) {
    Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
    binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
    return binding.Call(args, false, false, engine);
}
/// <summary>
/// Turns a field value into text that is safe to place inside a double-quoted HTML attribute. Null,
/// DBNull and Missing become "". Anything else is converted with JScript string rules and
/// HTML-encoded, so a title such as Ti"tre comes out as Ti&amp;quot;tre and cannot close the value
/// attribute early.
/// </summary>
private static System.String AttributeValue(Object value) {
    if (value == null || value is System.DBNull || value is Microsoft.JScript.Missing)
        return "";
    return System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(value, true));
}
/// <summary>
/// Looks up a variable by full name through the script edvar function with no sender argument, so
/// EdvVar falls back to edvServer.edvar with Where's client and data. It then reads one member,
/// either Value or Name, from the result.
/// </summary>
private static Object EdvarMember(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction edvar, System.String varName, System.String member) {
    Object variable = Call(engine, edvar, varName);
    return GetMember(variable, member, engine);
}
/// <summary>
/// Renders the form. It pushes a frame, fills its slots, echoes the markup and returns the
/// accumulated text. If slot 3 ends up empty it returns DBNull.Value.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, 
EDV.EDVServer.EDVJSData edvJSData) {
// Stays null until the end of the try block, where it receives the built text and is also stored
// in slot 19.
Object returnValue = null;
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
// The index of each JSLocalField is its slot number. Helpers read slots 0, 2, 3 and 4 by number,
// so reordering or inserting entries here would make them read the wrong variable.
StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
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
    new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 16),
    new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 17),
    new Microsoft.JScript.JSLocalField("_RootPath", typeof(System.String).TypeHandle, 18),
    new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 19)}, engine);
// The try/finally guarantees the frame pushed above is popped even when a lookup or echo throws.
try {
// Binds the script name echo to the static Echo method. Its declared locals mention _echocode, but
// Echo reads and writes the builder in Where's slot 3.
Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "echo", "Echo", new string[]{
    "expr", 
    "newLine"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
// Each declaration from here down binds a script name to the static method named by its second
// string argument. The JSLocalField list and source text describe that function's script-side
// parameters and locals.
Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{
    "pvar", 
    "args"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{
    "pvarlink", 
    "psubvar"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{
    "pvarlink", 
    "psubvar"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{
    "varName", 
    "edvSender"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{
    "varLinkName"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{
    "varName"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{
    "varName"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{
    "varName", 
    "edvSender"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{
    "source", 
    "newName"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{
    "pvar", 
    "args"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
// The only declaration created with the stack-locals flag set to true, matching the HasStackFrame
// attribute on EdvDebugPause. That method keeps its own seven-slot frame so evaluated debug text
// can read and change its locals by name.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{
    "line", 
    "localValues", 
    "thisObject"
}, new Microsoft.JScript.JSLocalField[]{
    new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
    new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1),
    new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
    new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
    new Microsoft.JScript.JSLocalField("msg:441", typeof(Object).TypeHandle, 4),
    new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5),
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
// session and arguments fall back to null when the client or request data counts as missing under
// JScript equality.
Object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject, arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
// Prefix for every input name, so a domain P gives field names such as PDataTable.Row.Id.
System.String _RootPath = edvSender.Domain;
// Fills the frame in the same order as the declaration above, so the helpers find each value at
// the slot number they expect.
Object[] locals = LocalVars(engine);
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
// Output builder slot starts empty. The first Echo call sees it as missing and creates the
// StringBuilder.
locals[3] = null;
locals[4] = echo;
locals[5] = edvechocode;
locals[6] = edvechocodelinked;
locals[7] = edvcodelinked;
locals[8] = edvar;
locals[9] = edvarlinked;
locals[10] = edvarvalue;
locals[11] = edvarvalueserialized;
locals[12] = edvarname;
locals[13] = edvnew;
locals[14] = edvcode;
locals[15] = edvDebugPause;
locals[16] = session;
locals[17] = arguments;
locals[18] = _RootPath;
locals[19] = returnValue;
Call(engine, echo, "<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\".{Veldetec}.Admin.edvvisual\">\r\n\t\r\n\t<table>\r\n\t<tr><td width=70>Variable :</td><td><input ");
// For a new row NEWROW is true and nothing is emitted, so the Id can be typed in. For an existing
// row the input is disabled, and browsers leave disabled fields out of a form post, so an existing
// row's Id is not sent back.
Call(engine, echo, Microsoft.JScript.Convert.ToBoolean(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW", "Value"), true) ? "" : "disabled=disabled");
Call(engine, echo, " id='txtId' name=\"");
Call(engine, echo, _RootPath);
Call(engine, echo, "DataTable.Row.Id\" value=\"");
// Unlike the _RootPath prefix, row values come from user data, so they go through AttributeValue
// before landing in value="...".
Call(engine, echo, AttributeValue(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID", "Value")));
Call(engine, echo, "\" size=\"25\"></td>\r\n\t<tr><td>Titre :</td><td><input id='txtTitre' name=\"");
Call(engine, echo, _RootPath);
Call(engine, echo, "DataTable.Row.Titre\" value=\"");
Call(engine, echo, AttributeValue(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.TITRE", "Value")));
// The Le, De and Du rows repeat the Titre pattern with a narrower size of 5.
Call(engine, echo, "\" size=\"25\"></td>\r\n\t<tr><td>Le :</td><td><input id='txtLe' name=\"");
Call(engine, echo, _RootPath);
Call(engine, echo, "DataTable.Row.Le\" value=\"");
Call(engine, echo, AttributeValue(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.LE", "Value")));
Call(engine, echo, "\" size=\"5\"></td>\r\n\t<tr><td>De :</td><td><input id='txtDe' name=\"");
Call(engine, echo, _RootPath);
Call(engine, echo, "DataTable.Row.De\" value=\"");
Call(engine, echo, AttributeValue(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DE", "Value")));
Call(engine, echo, "\" size=\"5\"></td>\r\n\t<tr><td>Du :</td><td><input id='txtDu' name=\"");
Call(engine, echo, _RootPath);
Call(engine, echo, "DataTable.Row.Du\" value=\"");
Call(engine, echo, AttributeValue(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DU", "Value")));
Call(engine, echo, "\" size=\"5\"></td>\r\n\t<tr><td colspan=2>&nbsp;\r\n\t<tr><td>Style :</td><td>");
// Resolves edv.HTML.SELECT in two late-bound steps: HTML is read from JSCVariable.edv, then SELECT
// is called on that object.
Microsoft.JScript.LateBinding html = new Microsoft.JScript.LateBinding("HTML");
Microsoft.JScript.LateBinding select = new Microsoft.JScript.LateBinding("SELECT");
html.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
select.obj = Microsoft.JScript.Convert.ToObject(html.GetNonMissingValue(), engine);
// Passes the INPUT variable itself, not its Value, together with the client, and echoes SELECT's
// result unchanged.
Object inputVariable = Call(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.INPUT");
Call(engine, echo, select.Call(new Object[]{inputVariable, edvClient}, false, false, engine));
// The validate link's click runs the client-side CheckAndValidate and only triggers submitRow when
// that returns true.
Call(engine, echo, "\r\n\t<tr><td colspan=2>&nbsp;\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\r\n\t\t<a href=\"#\" title=\"Validation des modifications\" style=\"margin-right: 3em;\">\r\n\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\tonclick=\"if(edv.Veldetec.saisie.Terminologie.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>");
// Only existing rows get a delete link. NEWROW is read again here rather than reused from the
// first lookup.
if (!Microsoft.JScript.Convert.ToBoolean(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW", "Value"), true)) {
Call(engine, echo, "<a href=\"#\" title=\"Suppression de l'enregistrement\"><img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\"");
// After the user confirms, the page navigates to a query string built from two variable names;
// cancelling returns false.
Call(engine, echo, " onclick=\"javascript:if (confirm('Cet enregistrement va être supprimé')) document.location='?");
// Names, not values, are used because the query string sets those variables. Names D and O would
// give ?D=true&O=true.
System.String deleteName = Microsoft.JScript.Convert.ToString(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.DELETE", "Name"), true);
System.String openName = Microsoft.JScript.Convert.ToString(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN", "Name"), true);
Call(engine, echo, System.String.Concat(deleteName, "=true&", openName, "=true"));
Call(engine, echo, "'; else return false;\"></a>");
}
// The hidden input carries only a name, and that name tells the server which save command the post
// triggers.
Call(engine, echo, "</td>\r\n\t</table>\r\n\t<input type=\"hidden\" name=\"");
// A new row posts under the INSERTANDSAVE variable's name, while an existing row posts under
// UPDATEANDSAVE's name.
if (Microsoft.JScript.Convert.ToBoolean(EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.NEWROW", "Value"), true)) {
Call(engine, echo, EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERTANDSAVE", "Name"));
}
else {
Call(engine, echo, EdvarMember(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.UPDATEANDSAVE", "Name"));
}
Call(engine, echo, "\">\r\n</form>");
// Reads the builder back from slot 3 because Echo creates it lazily and stores it only in that
// slot, never in a C# local here.
System.Text.StringBuilder _echocode = (System.Text.StringBuilder)LocalVars(engine)[3];
// Where always echoes at least once, so the DBNull branch is only reached if slot 3 is still
// empty.
if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
returnValue = _echocode.ToString();
else
returnValue = System.DBNull.Value;
// Mirrors the result into the frame's return-value slot before the frame is popped.
LocalVars(engine)[19] = returnValue;
}
finally {
// Popping here keeps the engine's scope stack balanced. Without it, later ScriptObjectStackTop
// calls would still see this stale frame.
engine.PopScriptObject();
}
return returnValue;
}
/// <summary>
/// Appends one value to Where's output builder. Strings pass through unchanged, booleans become
/// "true" or "false", undefined becomes "", and null or DBNull become "". Other values, such as the
/// number 42, go through their own ToString and become "42". With newLine set, AppendLine also adds
/// Environment.NewLine.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, System.Boolean newLine) {
    // The builder lives in Where's slot 3, so every echo from any helper writes into the same
    // output.
    System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocalVars(v)[3];
    System.String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
    if (System.String.Equals(exprType, "string")) {
    }
    else if (System.String.Equals(exprType, "boolean")) {
        expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
    }
    else if (System.String.Equals(exprType, "datetime")) {
        expr = CallMember(expr, "ToString", new Object[0], v);
    }
    else if (System.String.Equals(exprType, "undefined")) {
        expr = "";
    }
    else {
        // Undefined is already handled above, so this equality test catches null and DBNull.
        // Either one gives an empty string instead of a failed ToString call.
        expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", new Object[0], v);
    }
    // First call only: creates the builder that later calls keep appending to.
    if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
        _echocode = new System.Text.StringBuilder();
    }
    if (newLine) {
        _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
    }
    else {
        _echocode.Append(expr);
    }
    // Writes the builder back to slot 3 so the next call and Where's final read see it. Without
    // this step, text from a newly created builder would be lost.
    ParentLocalVars(v)[3] = _echocode;
}
/// <summary>
/// Runs edvServer.edvcode for pvar and echoes its output into the shared builder. A null args
/// reuses Where's request data; any other value is wrapped in a new EDVJSData. The returned string
/// is always null, because result is never assigned.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static String EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
    System.Object[] __localvars = ParentLocalVars(v);
    System.String result = null;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__localvars[0]));
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__localvars[2]));
    // Uses Where's echo function from slot 4 so the output joins the same builder rather than a
    // separate one.
    Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__localvars[4], v)));
    Call(v, echo, edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData));
    return result;
}
/// <summary>
/// Treats the Value of the variable named pvarlink as the name of another variable, optionally
/// extends that name with psubvar, and echoes edvcode's output for it. A value X with psubvar Y
/// gives XY, while a value XY with Y stays XY because of the EndsWith check.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
    System.Object[] __localvars = ParentLocalVars(v);
    System.Object @varName;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__localvars[0]));
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__localvars[2]));
    Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__localvars[4], v)));
    varName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new Object[0], v);
    // psubvar is coerced to Boolean, so null or an empty string skips the suffix step entirely.
    if(((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
        if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new Object[]{psubvar}, v), true))
            varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
    }
    Call(v, echo, edvServer.edvcode(varName, edvClient, edvJSData));
}
/// <summary>
/// Unlike EdvEchoCodeLinked, this always appends psubvar with no end check and returns the result instead of
/// echoing it. So "A.B" with ".C" gives "A.B.C", but "A.B.C" with ".C" gives "A.B.C.C".
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
    System.Object[] __localvars = ParentLocalVars(v);
    Object __ret0;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__localvars[0]));
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__localvars[2]));
    Object linkedName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new Object[0], v);
    // String.Concat treats a null psubvar as empty, so the linked name is then used unchanged.
    __ret0 = edvServer.edvcode((Object)System.String.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
    return  ((Object)(__ret0));
}
/// <summary>
/// Resolves a variable name. When a sender is given, the name is looked up on that sender through
/// its indexer; otherwise it is resolved globally through edvServer.edvar with Where's client and
/// request data.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
    System.Object[] __localvars = ParentLocalVars(v);
    EDV.EDVInterfaces.IVariable __ret0;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__localvars[0]));
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__localvars[2]));
    // JScript equality with null makes a null, undefined or DBNull sender all fall through to the
    // global lookup.
    if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
        __ret0 = edvSender[varName];
    }
    else {
        __ret0 = edvServer.edvar(varName, edvClient, edvJSData);
    }
    return  ((EDV.EDVInterfaces.IVariable)(__ret0));
}
/// <summary>
/// Two-step lookup: the Value of varLinkName is read as text and then used as the name to resolve.
/// If variable L holds .A.B, the call returns the variable .A.B.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
    System.Object[] __localvars = ParentLocalVars(v);
    EDV.EDVInterfaces.IVariable __ret0;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__localvars[0]));
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__localvars[2]));
    Object linkedName = CallMember(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new Object[0], v);
    __ret0 = edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
    return  ((EDV.EDVInterfaces.IVariable)(__ret0));
}
/// <summary>
/// Always uses the global lookup, since there is no sender parameter, and returns the variable's
/// Value rather than the variable itself.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
    System.Object[] __localvars = ParentLocalVars(v);
    Object __ret0;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__localvars[0]));
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__localvars[2]));
    __ret0 = edvServer.edvar(varName, edvClient, edvJSData).Value;
    return  ((Object)(__ret0));
}
/// <summary>
/// Returns the ValueSerialized of a globally resolved variable, except that array values are
/// replaced by DBNull.Value.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
    System.Object[] __localvars = ParentLocalVars(v);
    Object value, __ret0;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__localvars[0]));
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__localvars[2]));
    value = ((Object)(edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized));
    Object valueType = CallMember(value, "GetType", new Object[0], v);
    // IsArray is read late-bound from the value's runtime type. For example, a byte[] or object[]
    // yields DBNull.Value, while a string is returned as it is.
    __ret0 = ((Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", v), true))) ? System.DBNull.Value : ((Object) value);
    return  ((Object)(__ret0));
}
/// <summary>
/// Same lookup rules as EdvVar, but returns only the variable's Name.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
    System.Object[] __localvars = ParentLocalVars(v);
    System.String __ret0;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__localvars[0]));
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__localvars[2]));
    if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
        __ret0 = ((System.String) edvSender[varName].Name);
    }
    else {
        __ret0 = ((System.String) edvServer.edvar(varName, edvClient, edvJSData).Name);
    }
    return  ((System.String)(__ret0));
}
/// <summary>
/// Makes a variable from a model source. With no newName it returns Variable.FromModel(source)
/// directly. With a name it passes that variable to the client's Clone together with the name and
/// returns Clone's result.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, System.String newName) {
    EDV.EDVInterfaces.IVariable __ret0;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(ParentLocalVars(v)[0]));
    // JScript equality means an omitted, null or undefined newName all take the FromModel-only
    // path.
    if ((Microsoft.JScript.Equality.JScriptEquals(newName, null))) {
        __ret0 = EDV.EDVServer.Variable.FromModel(source);
    }
    else {
        __ret0 = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), ((System.String) newName));
    }
    return  ((EDV.EDVInterfaces.IVariable)(__ret0));
}
/// <summary>
/// Same argument rule as EdvEchoCode, but returns the edvcode result instead of echoing it.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
    System.Object[] __localvars = ParentLocalVars(v);
    Object __ret0;
    EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__localvars[0]));
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__localvars[2]));
    __ret0 = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
    return  ((Object)(__ret0));
}
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, Object localValues, Object thisObject) {
    object msg = null, returnValue = null;
    System.String toEval;
    EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocalVars(v)[2]));
    while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
        try {
            // Before evaluating, copies the C# locals into Where's slot 2 and this method's seven
            // frame slots, so the evaluated text can read them by their script names.
            ParentLocalVars(v)[2] = edvJSData;
            System.Object[] ownVars = LocalVars(v);
            ownVars[0] = line;
            ownVars[1] = localValues;
            ownVars[2] = thisObject;
            ownVars[3] = toEval;
            ownVars[4] = msg;
            ownVars[5] = returnValue;
            ownVars[6] = edvJSData;
            // Evaluates in the engine's current scope, which is this method's frame, so
            // assignments made by the text land in the slots just written.
            Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
            // Reads every slot back after the evaluation so assignments made by the evaluated text
            // take effect in the C# locals.
            edvJSData = (EDV.EDVServer.EDVJSData)ParentLocalVars(v)[2];
            ownVars = LocalVars(v);
            line = (System.Int32)Microsoft.JScript.Convert.Coerce2(ownVars[0], System.TypeCode.Int32, false);
            localValues = ownVars[1];
            thisObject = ownVars[2];
            toEval = Microsoft.JScript.Convert.ToString(ownVars[3], true);
            msg = ownVars[4];
            returnValue = ownVars[5];
            edvJSData = (EDV.EDVServer.EDVJSData)ownVars[6];
            // Set after the read-back, so the evaluation result replaces any value the evaluated
            // text assigned to localValues.
            localValues = evaluated;
        } catch (System.Exception __e) {
            // Any exception from the evaluation becomes a message string for the next Pause
            // instead of ending the loop.
            msg = Microsoft.JScript.Try.JScriptExceptionValue(__e, v);
            localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
        }
    }
    // After Pause returns null, the final locals are written back once more so Where's slot 2 and
    // this frame match the values the last evaluation left.
    ParentLocalVars(v)[2] = edvJSData;
    System.Object[] __thisheadlocalvars = LocalVars(v);
    __thisheadlocalvars[0] = line;
    __thisheadlocalvars[1] = localValues;
    __thisheadlocalvars[2] = thisObject;
    __thisheadlocalvars[3] = toEval;
    __thisheadlocalvars[4] = msg;
    __thisheadlocalvars[5] = returnValue;
    __thisheadlocalvars[6] = edvJSData;
}
}
}
