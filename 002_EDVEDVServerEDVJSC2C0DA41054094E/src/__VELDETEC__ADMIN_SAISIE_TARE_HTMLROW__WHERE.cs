/*
 * Renders an HTML edit form for a single row that has an Id and a Designation field, choosing an
 * insert or an update layout from a NEWROW flag. Where pushes a JScript stack frame and declares
 * nested script functions backed by the static methods below. It then fills the frame's local
 * slots and writes the markup through echo, which collects text in a StringBuilder kept in slot 3
 * of that frame. The helpers reach the client, call data, echo function and buffer by fixed slot
 * indices in the parent frame, so the slot layout declared in Where is state they all share. The
 * frame is popped in Where's finally block, and the buffered text, or DBNull.Value, is returned.
 */
using System;
using System.Text;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.SymbolStore;

using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Derives from JSCVariable, which supplies the me member set by the constructor and the Where
/// method overridden here; the static fields are set once by the static constructor and shared by
/// every instance.
/// </summary>
[Serializable]
public class __VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE: JSCVariable
{
/// <summary>
/// Holds JScript text whose statements Where performs in the same order, except that Where passes
/// row values through HtmlEncodeValue before echoing them.
/// </summary>
public static object _edvjsc_source;
public const double _edvjsc_time = 1.8331867016676885E+21;
public static int _edvjsc_line;

/// <summary>
/// Runs once for the type before first use and assigns the script text and a line number to the
/// shared static fields.
/// </summary>
static __VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE()
{
_edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\"\\r\\n<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\r\\n\\t<table>\\r\\n\\t<tr><td>Nombre</td><td>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value); \r\n\t\t\t\t\t\telse {\r\necho(\"<input id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value);\r\necho(\"\\\" size=\\\"4\\\">\");\r\n}\r\necho(\"</td>\\r\\n\\t<tr><td>Valeur</td><td><input id='txtDesignation' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Designation\\\" value=\\\"\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.DESIGNATION\").Value).ToString(\"0.0\"));\r\necho(\"\\\" size=\\\"5\\\"></td>\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.Tare.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\\r\\n\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW\").Value) {\r\necho(\"\\r\\n\\t<a edvroot=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\\r\\n\\t\\t\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n\\r\\n</form>\\r\\n\");";
_edvjsc_line = 13007;
}

private void InitializeFields()
{
}

/// <summary>
/// Binds this script object to the parent of the given variable: me receives that parent even when
/// it is null, and only a non-null parent gets its jscObject pointed back at this instance;
/// edvClient is not read here.
/// </summary>
public __VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE(Variable v, Client edvClient)
{
	InitializeFields();
	EDV.EDVInterfaces.IVariable parent = v.Parent;
	me = (Variable)parent;
	// The cast before this check accepts null, so a missing parent leaves me null and returns
	// without setting any back-reference.
	if (parent == null) return;
	me.jscObject = this;
}

/// <summary>
/// Returns the local slots of the frame just below the top of the engine's script-object stack; the
/// nested helpers index this array with the slot numbers laid out in Where (0 client, 2 call data,
/// 3 echo buffer, 4 echo), so those two layouts must stay in step.
/// </summary>
private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
{
	return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
}

/// <summary>
/// Returns the local slots of the frame on top of the engine's stack; Where uses it right after
/// pushing its own frame, and the debug code uses it for the frame of EdvDebugPause.
/// </summary>
private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine engine)
{
	return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
}

/// <summary>
/// Invokes a script function through late binding, using the default this object of the activation
/// object on top of the stack, so calls made from Where run with that frame as context.
/// </summary>
private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, params object[] arguments)
{
	object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
	return Microsoft.JScript.LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
}

/// <summary>
/// Reads a named property through late binding after converting the target to a script object, e.g.
/// "Value" or "Name" on a variable returned by edvar; GetNonMissingValue is used so an absent
/// member does not come back as a missing marker.
/// </summary>
private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name)
{
	Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
	binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
	return binding.GetNonMissingValue();
}

/// <summary>
/// Calls a named method through late binding on the converted target with the given arguments, e.g.
/// ToString with a "0.0" format argument on a numeric value.
/// </summary>
private static object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] arguments)
{
	Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
	binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
	return binding.Call(arguments, false, false, engine);
}

/// <summary>
/// Turns a value into HTML-encoded text before it is echoed into markup, while leaving null, DBNull
/// and booleans as they are so that Echo can still print them by type.
/// </summary>
private static object HtmlEncodeValue(Microsoft.JScript.Vsa.VsaEngine engine, object value)
{
	// Booleans stay unchanged so Echo prints "true" or "false"; null and DBNull stay unchanged so
	// Echo prints them as empty text.
	if (value == null || value is DBNull || value is bool) return value;
	string text = value as string;
	// Non-string values are turned into text with their own late-bound ToString before encoding,
	// e.g. the int 42 gives "42" and the string "A&B" gives "A&amp;B".
	if (text == null) text = Microsoft.JScript.Convert.ToString(CallMember(engine, value, "ToString"), true);
	return System.Net.WebUtility.HtmlEncode(text);
}

/// <summary>
/// Builds the form markup for the current row and returns it as a string, or DBNull.Value when slot
/// 3 still holds no buffer at the end; the attribute makes the engine treat this method as having
/// its own stack frame.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
{
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
// Pushes a 20-slot frame whose slot order is relied on by the locals assignments below and by
// every static helper that reads ParentLocals, so inserting or reordering a slot here shifts every
// index used elsewhere.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[20]
     { new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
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
		new Microsoft.JScript.JSLocalField("_RootPath", typeof(String).TypeHandle, 18), 
		new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 19)
     }, engine);
// Stays null if rendering throws; the exception then propagates after the finally block has popped
// the frame.
object result = null;
try {
  /// Fonctions considérées comme étant du "core" au moteur EDV.Code - Ne pas supprimer !
	Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[4] {
new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
	// Each declaration binds a script-visible name to the static method named next to it (echo to
	// Echo, edvar to EdvVar and so on), with its own parameter and local layout; echo has to be
	// declared first because the others echo through slot 4.
	Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[6] {
new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[6] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) ,
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[4] {
new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[4] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[4] {
new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[5] {
new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
	Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[7] {
new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0) ,
new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1) ,
new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2) ,
new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3) ,
new Microsoft.JScript.JSLocalField("msg:179", typeof(Object).TypeHandle, 4) ,
new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5) ,
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

	// Fills the frame just pushed so that nested helpers find client, data and functions at the
	// indices they expect.
	object[] locals = OwnLocals(engine);
	locals[0] = edvClient;
	locals[1] = edvSender;
	locals[2] = edvJSData;
	// The echo buffer starts empty; Echo creates the StringBuilder on first use and stores it back
	// into this slot.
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
	// The session and arguments slots fall back to null when there is no client or no call data,
	// instead of dereferencing a missing object.
	locals[16] = edvClient != null ? (object)edvClient.jsObject : null;
	locals[17] = edvJSData != null ? (object)edvJSData.Arguments : null;
	// edvSender must be non-null because its Domain is read without a check; the value prefixes
	// the input names below, e.g. Domain "A.B." gives "A.B.DataTable.Row.Id".
	string _RootPath = edvSender.Domain;
	locals[18] = _RootPath;
	locals[19] = null;

/// tag::code[]
CallFunction(engine, echo, "\r\n<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
// The hidden edvcode input carries the Name of the SUBMIT variable, echoed without encoding.
CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SUBMIT"), "Name"));
CallFunction(engine, echo, "\">\r\n\r\n\t<table>\r\n\t<tr><td>Nombre</td><td>");
// JScript boolean conversion makes a null, DBNull or false NEWROW value count as an existing row:
// the Id is then shown as plain text, while a true value renders an editable txtId input instead.
if (!Microsoft.JScript.Convert.ToBoolean(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW"), "Value"), true))
	CallFunction(engine, echo, HtmlEncodeValue(engine, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"), "Value")));
else {
CallFunction(engine, echo, "<input id='txtId' name=\"");
CallFunction(engine, echo, _RootPath);
CallFunction(engine, echo, "DataTable.Row.Id\" value=\"");
CallFunction(engine, echo, HtmlEncodeValue(engine, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"), "Value")));
CallFunction(engine, echo, "\" size=\"4\">");
}
CallFunction(engine, echo, "</td>\r\n\t<tr><td>Valeur</td><td><input id='txtDesignation' name=\"");
CallFunction(engine, echo, _RootPath);
CallFunction(engine, echo, "DataTable.Row.Designation\" value=\"");
// Designation is kept as an object so its type decides the formatting below.
object designation = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.DESIGNATION"), "Value");
string designationText = designation as string;
// A string Designation is echoed as it is; any other value is formatted with ToString("0.0") using
// the current culture, e.g. the int 7 becomes "7.0", and the result is then HTML-encoded.
CallFunction(engine, echo, HtmlEncodeValue(engine, designationText != null ? designationText : CallMember(engine, designation, "ToString", "0.0")));
// The validate image calls the client-side CheckAndValidate and submits only when that returns
// true.
CallFunction(engine, echo, "\" size=\"5\"></td>\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\tonclick=\"if(edv.Veldetec.saisie.Tare.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n");
// The delete link is rendered only for an existing row, using the same NEWROW conversion as the Id
// branch, so a new row never offers deletion.
if (!Microsoft.JScript.Convert.ToBoolean(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW"), "Value"), true)) {
CallFunction(engine, echo, "\r\n\t<a edvroot=\"");
// The edvroot and name attributes come from the Domain and ShortName of the TARE variable, echoed
// without encoding.
CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE"), "Domain"));
CallFunction(engine, echo, "\" name=\"");
CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE"), "ShortName"));
CallFunction(engine, echo, "\" href=\"#\" title=\"Suppression de l'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>\r\n\t\t");
}
CallFunction(engine, echo, "</td>\r\n\t</table>\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
// The table name is the ShortName of the sender's parent, so edvSender.Parent must also be
// non-null.
CallFunction(engine, echo, edvSender.Parent.ShortName);
CallFunction(engine, echo, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
// Posts "Insert" when NEWROW converts to true and "Update" otherwise, matching the two earlier
// NEWROW checks as long as the value does not change between reads.
CallFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW"), "Value"), true) ? "Insert" : "Update");
CallFunction(engine, echo, "\">\r\n\r\n</form>\r\n");
/// end::code[]

	System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
	// Reads the buffer back from slot 3 because Echo replaces that slot rather than a C# local;
	// the result is also written to the return-value slot.
	result = _echocode != null ? (object)_echocode.ToString() : DBNull.Value;
	locals[19] = result;
} finally { engine.PopScriptObject(); }
// The frame has already been popped here, on both the normal and the exceptional path.
return result;
}

/// <summary>
/// Appends one value to the shared buffer in the calling frame's slot 3, turning it into text
/// according to its JScript type first.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void Echo(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
{
	// The buffer may still be null on the first call; it is created below and written back so
	// later calls and Where see the same builder.
	System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(engine)[3];
	// JScript typeof decides the conversion: strings pass through, booleans become "true" or
	// "false", undefined becomes empty, and other values use their own ToString.
	switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
	{
		case "string": break;
		case "boolean": expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
		case "datetime": expr = CallMember(engine, expr, "ToString"); break;
		case "undefined": expr = ""; break;
		// Values equal to DBNull under JScript equality, which includes script null, print as
		// empty text rather than failing on ToString.
		default: expr = Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMember(engine, expr, "ToString"); break;
	}
	if (_echocode == null)
		_echocode = new System.Text.StringBuilder();
	// With newLine the text is followed by a line terminator, otherwise it is appended as it is.
	if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
	else _echocode.Append(expr);
	// Writes the builder back because the local copy alone would be lost once the call returns.
	ParentLocals(engine)[3] = _echocode;
}

/// <summary>
/// Runs the code of pvar through edvServer.edvcode and echoes what it returns; non-null args are
/// wrapped in a new EDVJSData, otherwise Where's call data from slot 2 is reused, and the method
/// itself returns null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static string EdvEchoCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
{
	object[] parentLocals = ParentLocals(engine);
	Client edvClient = (Client)parentLocals[0];
	EDVJSData edvJSData = (EDVJSData)parentLocals[2];
	// The echo function is taken from slot 4 of the parent frame, so output lands in the same
	// buffer that Where returns.
	Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
	CallFunction(engine, echo, edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData));
	return null;
}

/// <summary>
/// Resolves a variable whose value names another variable, optionally adds a suffix, and echoes the
/// result of running that target's code with the caller's client and data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvEchoCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
{
	object[] parentLocals = ParentLocals(engine);
	Client edvClient = (Client)parentLocals[0];
	EDVJSData edvJSData = (EDVJSData)parentLocals[2];
	Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
	object varName = CallMember(engine, edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
	// The suffix is added only when it is non-empty and not already at the end, e.g. value "A.B"
	// with ".C" gives "A.B.C", while "A.B.C" with ".C" is left as it is.
	if (!string.IsNullOrEmpty(psubvar) && !Microsoft.JScript.Convert.ToBoolean(CallMember(engine, varName, "EndsWith", psubvar), true))
		varName = Microsoft.JScript.Convert.ToString(varName, true) + psubvar;
	CallFunction(engine, echo, edvServer.edvcode(varName, edvClient, edvJSData));
}

/// <summary>
/// Like EdvEchoCodeLinked but returns the result of edvcode instead of echoing it, and always
/// appends psubvar; a null psubvar adds nothing because C# concatenation treats null as empty.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
{
	object[] parentLocals = ParentLocals(engine);
	Client edvClient = (Client)parentLocals[0];
	EDVJSData edvJSData = (EDVJSData)parentLocals[2];
	string linkedName = Microsoft.JScript.Convert.ToString(CallMember(engine, edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString"), true);
	return edvServer.edvcode(linkedName + psubvar, edvClient, edvJSData);
}

/// <summary>
/// With a sender, looks the name up through the sender's indexer; without one, resolves it through
/// edvServer.edvar with the client and data taken from the parent frame.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, Variable edvSender)
{
	object[] parentLocals = ParentLocals(engine);
	Client edvClient = (Client)parentLocals[0];
	EDVJSData edvJSData = (EDVJSData)parentLocals[2];
	if (edvSender != null) return edvSender[varName];
	return edvServer.edvar(varName, edvClient, edvJSData);
}

/// <summary>
/// Resolves in two steps: the first variable's value, turned into text, is used as the name of the
/// variable that is returned.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
{
	object[] parentLocals = ParentLocals(engine);
	Client edvClient = (Client)parentLocals[0];
	EDVJSData edvJSData = (EDVJSData)parentLocals[2];
	string linkedName = Microsoft.JScript.Convert.ToString(CallMember(engine, edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString"), true);
	return edvServer.edvar(linkedName, edvClient, edvJSData);
}

/// <summary>
/// Returns the Value of the named variable, resolved with the parent frame's client and data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
{
	object[] parentLocals = ParentLocals(engine);
	Client edvClient = (Client)parentLocals[0];
	EDVJSData edvJSData = (EDVJSData)parentLocals[2];
	return edvServer.edvar(varName, edvClient, edvJSData).Value;
}

/// <summary>
/// Returns the serialized value of the named variable, except that an array value is replaced by
/// DBNull.Value, which script code sees as null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
{
	object[] parentLocals = ParentLocals(engine);
	Client edvClient = (Client)parentLocals[0];
	EDVJSData edvJSData = (EDVJSData)parentLocals[2];
	object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
	if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, CallMember(engine, value, "GetType"), "IsArray"), true))
		return DBNull.Value;
	return value;
}

/// <summary>
/// Same lookup rule as EdvVar, but returns only the Name of the variable found.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static string EdvVarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, Variable edvSender)
{
	object[] parentLocals = ParentLocals(engine);
	Client edvClient = (Client)parentLocals[0];
	EDVJSData edvJSData = (EDVJSData)parentLocals[2];
	if (edvSender != null) return edvSender[varName].Name;
	return edvServer.edvar(varName, edvClient, edvJSData).Name;
}

/// <summary>
/// Builds a variable from a model source; with no new name the built variable is returned directly,
/// otherwise it is cloned under newName through the client from slot 0.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
{
	Client edvClient = (Client)ParentLocals(engine)[0];
	if (newName == null) return Variable.FromModel(source);
	return edvClient.Clone(Variable.FromModel(source), newName);
}

/// <summary>
/// Runs the code of pvar and returns its result, with args wrapped in a new EDVJSData when given
/// and the caller's data used otherwise.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
{
	object[] parentLocals = ParentLocals(engine);
	Client edvClient = (Client)parentLocals[0];
	EDVJSData edvJSData = (EDVJSData)parentLocals[2];
	return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
}

/// <summary>
/// Copies the debugger's working values into slot 2 of the parent frame and into the seven slots of
/// the EdvDebugPause frame, so code evaluated by the debugger can read and change them by name.
/// </summary>
private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDVJSData edvJSData)
{
	ParentLocals(engine)[2] = edvJSData;
	object[] locals = OwnLocals(engine);
	locals[0] = line;
	locals[1] = localValues;
	locals[2] = thisObject;
	locals[3] = toEval;
	locals[4] = msg;
	locals[5] = returnValue;
	locals[6] = edvJSData;
}

/// <summary>
/// Repeatedly pauses in the debugger and evaluates each expression it hands back, until the
/// debugger returns null; this method has its own stack frame, which OwnLocals reaches.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
{
	object msg = null, returnValue = null;
	EDVJSData edvJSData = (EDVJSData)ParentLocals(engine)[2];
	string toEval;
	// The debug id is 0 when there is no call data, and a null or DBNull thisObject is replaced by
	// the script's own this before being passed to Pause.
	while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues,
		Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value) ? scriptThis : thisObject)) != null)
	{
		try {
			// Values are stored before evaluation so the evaluated text sees current locals, then
			// read back after it because the evaluation may have assigned to them.
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
			object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
			edvJSData = (EDVJSData)ParentLocals(engine)[2];
			object[] locals = OwnLocals(engine);
			// The line slot may hold any script value after evaluation, so it is coerced back to
			// Int32.
			line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
			localValues = locals[1];
			thisObject = locals[2];
			toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
			msg = locals[4];
			returnValue = locals[5];
			edvJSData = (EDVJSData)locals[6];
			// The evaluation result replaces localValues so the next Pause shows what the
			// expression produced.
			localValues = evaluated;
		}
		catch (Exception e) {
			// A failing expression does not end the loop; its message is shown on the next pause
			// as "Error : " followed by the message text.
			msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
			localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
		}
	}
	// Stores the final values once more after the debugger stops, leaving both frames with the
	// last state of the session.
	StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
}
#pragma warning disable 1591
}
}
