/*
 * Renders an HTML editing page for a table of records and returns it as one string. Where looks up
 * named server variables and writes a titled list with one item per table row, a link for a new
 * record and a row panel filled by another variable's generated code. Where first pushes a script
 * stack frame whose numbered slots hold the client, the call data, an output StringBuilder and a
 * set of script functions. The static helpers below are the bodies of those script functions, and
 * they read the client, data and builder from that enclosing frame by slot index. Echo creates the
 * builder on first use and stores it back in its slot; Where turns that slot into its return value
 * and pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

using System;

[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_QUALITE_HTML__WHERE : JSCVariable{
/// <summary>
/// Script text of the page template; Where carries out the same steps as this text, encoding row
/// ids and labels as it writes them.
/// </summary>
public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\\r\\n\\t\");\r\nvar lnRow:int = 0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE\").Rows)\r\n\t{\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\necho(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Designation\"]);\r\necho(\"</li>\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n\\t</ul>\\r\\n\\t<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\\r\\n\\tCréer un nouvel enregistrement\\r\\n\\t</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.HTMLROW\").Name);\r\necho(\"\\\" >\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.HTMLROW\"));\r\necho(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW\").Value=false;";
public const double _edvjsc_time = 1.83318670166589342e+021;
public static int _edvjsc_line = 19683;

/// <summary>
/// `me` is set to the parent cast to Variable in every case; when the parent compares equal to
/// DBNull.Value under script equality, the constructor returns before giving the parent this
/// instance as its jscObject.
/// </summary>
public __VELDETEC__ADMIN_SAISIE_QUALITE_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
EDV.EDVInterfaces.IVariable parent = v.Parent;
this.me = (EDV.EDVServer.Variable)parent;
if(Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
return;
this.me.jscObject = this;}

[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
object returnValue = null;
// Slot numbers in this list are the contract with the static helpers: they read the client from
// slot 0, the data from slot 2, the output builder from slot 3 and echo from slot 4 of this frame,
// so renumbering or reordering entries breaks every helper.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
Field("edvClient", typeof(EDV.EDVServer.Client), 0),
Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
Field("_echocode", typeof(System.Text.StringBuilder), 3),
Field("echo", typeof(Microsoft.JScript.ScriptFunction), 4),
Field("edvechocode", typeof(Microsoft.JScript.ScriptFunction), 5),
Field("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction), 6),
Field("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction), 7),
Field("edvar", typeof(Microsoft.JScript.ScriptFunction), 8),
Field("edvarlinked", typeof(Microsoft.JScript.ScriptFunction), 9),
Field("edvarvalue", typeof(Microsoft.JScript.ScriptFunction), 10),
Field("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction), 11),
Field("edvarname", typeof(Microsoft.JScript.ScriptFunction), 12),
Field("edvnew", typeof(Microsoft.JScript.ScriptFunction), 13),
Field("edvcode", typeof(Microsoft.JScript.ScriptFunction), 14),
Field("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction), 15),
Field("session", typeof(object), 16),
Field("arguments", typeof(object), 17),
Field("_RootPath", typeof(string), 18),
Field("lnRow", typeof(int), 19),
Field("lRow", typeof(object), 20),
Field("return value", typeof(object), 21)}, engine);
try{
// Each Declare binds a script function name to the static method of this class named by its second
// argument; the field list describes that function's own slots and the text is its script form.
Microsoft.JScript.ScriptFunction echo = Declare("echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{Field("expr", typeof(object), 0), Field("newLine", typeof(bool), 1), Field("return value", typeof(object), 2), Field("_echocode", typeof(System.Text.StringBuilder), 3)}, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvechocode = Declare("edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{Field("pvar", typeof(object), 0), Field("args", typeof(object), 1), Field("return value", typeof(string), 2), Field("echo", typeof(Microsoft.JScript.ScriptFunction), 3), Field("edvClient", typeof(EDV.EDVServer.Client), 4), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)}, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvechocodelinked = Declare("edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{Field("pvarlink", typeof(string), 0), Field("psubvar", typeof(string), 1), Field("varName", typeof(object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4), Field("echo", typeof(Microsoft.JScript.ScriptFunction), 5)}, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvcodelinked = Declare("edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{Field("pvarlink", typeof(string), 0), Field("psubvar", typeof(string), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvar = Declare("edvar", "Edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{Field("varName", typeof(string), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvarlinked = Declare("edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{Field("varLinkName", typeof(string), 0), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 1), Field("edvClient", typeof(EDV.EDVServer.Client), 2), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvarvalue = Declare("edvarvalue", "EdvarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{Field("varName", typeof(string), 0), Field("return value", typeof(object), 1), Field("edvClient", typeof(EDV.EDVServer.Client), 2), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvarvalueserialized = Declare("edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{Field("varName", typeof(string), 0), Field("value", typeof(object), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvarname = Declare("edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{Field("varName", typeof(string), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(string), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvnew = Declare("edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{Field("source", typeof(object), 0), Field("newName", typeof(string), 1), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3)}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", engine);
Microsoft.JScript.ScriptFunction edvcode = Declare("edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{Field("pvar", typeof(object), 0), Field("args", typeof(object), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", engine);
// The stack-local flag is true only here, matching EdvDebugPause, which keeps its own frame so
// evaluated debug text can read and write its variables.
Microsoft.JScript.ScriptFunction edvDebugPause = Declare("edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{Field("line", typeof(int), 0), Field("localValues", typeof(object), 1), Field("thisObject", typeof(object), 2), Field("toEval", typeof(string), 3), Field("msg:267", typeof(object), 4), Field("return value", typeof(object), 5), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", engine);

// Slots are filled in the same order as the field list; slot 3 starts null so the first echo
// creates the builder.
object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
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
locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
// The sender's Domain becomes _RootPath and is written into the list's edvroot attribute.
locals[18] = edvSender.Domain;
locals[19] = 0;
locals[20] = null;
locals[21] = null;

// OPEN is set before any markup is written, so code run later in this call, including the HTMLROW
// code, sees it as true.
SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN"), "Value", true);
CallFunction(engine, echo, "\r\n<form class=\"EDVVisual\"><fieldset><legend>");
CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.TITRE"), "Value"));
CallFunction(engine, echo, "</legend></fieldset></form>\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\"");
CallFunction(engine, echo, locals[18]);
CallFunction(engine, echo, "\">\r\n\t");
locals[19] = 0;
locals[20] = null;
object table = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE");
// Rows is enumerated with script for-in rules; each element becomes the current row in slot 20,
// and the lookups below read it from there.
System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(engine, table, "Rows"), engine));
while(rows.MoveNext()){
locals[20] = rows.Current;
CallFunction(engine, echo, "<li name=\"");
// The name attribute gets the row Id HTML-encoded; a null or DBNull Id yields an empty name.
CallFunction(engine, echo, HtmlEncode(GetItem(engine, locals[20], "Id")));
CallFunction(engine, echo, "\" ");
object rowId = GetItem(engine, locals[20], "Id");
// The selected Id is looked up again for every row.
object selectedId = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"), "Value");
// Loose script equality decides selection, so a numeric Id of 5 matches a selected value of the
// string "5".
CallFunction(engine, echo, Microsoft.JScript.Equality.JScriptEquals(rowId, selectedId) ? "class=\"selected\"" : "");
CallFunction(engine, echo, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
// Both parts are converted with script string rules before they are joined.
string id = Microsoft.JScript.Convert.ToString(GetItem(engine, locals[20], "Id"), true);
string designation = Microsoft.JScript.Convert.ToString(GetItem(engine, locals[20], "Designation"), true);
// Id and designation are joined before encoding. For example, id 12 and designation "A&B" produce
// "12 - A&amp;B".
CallFunction(engine, echo, System.Net.WebUtility.HtmlEncode(string.Concat(id, " - ", designation)));
CallFunction(engine, echo, "</li>\r\n\t");
}
CallFunction(engine, echo, "\r\n\t</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">\r\n\tCréer un nouvel enregistrement\r\n\t</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"");
// The div's name attribute carries the Name of the HTMLROW variable, the same variable whose code
// output is echoed inside the div.
CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.HTMLROW"), "Name"));
CallFunction(engine, echo, "\" >\r\n\t");
// The HTMLROW variable's code is run through edvServer.edvcode and its result is echoed, so that
// output lands between the div tags.
CallFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.HTMLROW");
CallFunction(engine, echo, "\r\n\t</div>\r\n</div>\r\n\r\n");
// NEWROW is cleared only after the row code has run, so that code still sees the value NEWROW had
// on entry.
SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW"), "Value", false);

// Slot 3 holds the builder Echo left there; if nothing had been echoed it would still be null, and
// DBNull.Value would be returned instead of a string.
System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
if(!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
locals[21] = echoCode.ToString();
else
locals[21] = System.DBNull.Value;
returnValue = locals[21];
}
finally{
// Popping in finally restores the engine's scope stack even when a lookup or script call throws;
// otherwise later script calls would still see this frame as the top scope.
engine.PopScriptObject();
}
return returnValue;
}

/// <summary>
/// Converts expr to text and appends it to the builder in slot 3 of the enclosing Where frame.
/// Strings pass as they are, booleans become "true" or "false", datetime values and other objects
/// use ToString, and undefined, null or DBNull become empty. For example, echo(true) appends "true"
/// and echo(42) appends "42". When newLine is true, a line break follows the text.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine){
System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3];
switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
case "string":
break;
case "boolean":
expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
break;
case "datetime":
expr = CallMethod(v, expr, "ToString");
break;
case "undefined":
expr = "";
break;
default:
expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMethod(v, expr, "ToString");
break;
}
// The builder is created on first use, and the store back into the frame slot below keeps it;
// without that store each call would append to a builder that is then lost.
if(Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
echoCode = new System.Text.StringBuilder();
if(newLine)
echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
else
echoCode.Append(expr);
((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
}

/// <summary>
/// Runs a variable's code through edvServer.edvcode and echoes the result into the page. When args
/// is non-null a new EDVJSData is built from it; otherwise the frame's current data is passed
/// through. It returns null, so callers use it only for its output.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data));
return null;
}

/// <summary>
/// Follows a link: the value of the variable named pvarlink is taken as another variable's name,
/// psubvar is appended unless the name already ends with it, and that variable's code output is
/// echoed. For example, a link value of ".A" with psubvar ".HTML" runs ".A.HTML", while a link
/// value already ending in ".HTML" is used unchanged. A null or empty psubvar leaves the name as it
/// is.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
object varName = CallMethod(v, EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString");
if(!string.IsNullOrEmpty(psubvar)){
if(!Microsoft.JScript.Convert.ToBoolean(CallMethod(v, varName, "EndsWith", psubvar), true))
varName = Microsoft.JScript.Convert.ToString(varName, true) + psubvar;
}
CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(varName, client, data));
}

/// <summary>
/// Returns the edvcode result instead of echoing it, and appends psubvar without checking the
/// ending: a link value of ".A.HTML" with psubvar ".HTML" gives ".A.HTML.HTML". A null psubvar adds
/// nothing, because string.Concat treats it as empty.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
string linkedName = Microsoft.JScript.Convert.ToString(CallMethod(v, EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString"), true);
return EDV.EDVServer.edvServer.edvcode((object)string.Concat(linkedName, psubvar), client, data);
}

/// <summary>
/// Resolves a variable by name. With a sender, the name goes through the sender's indexer; with a
/// null sender, it goes through edvServer.edvar with the frame's client and data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
return edvSender[varName];
return EDV.EDVServer.edvServer.edvar(varName, client, data);
}

/// <summary>
/// Performs two lookups: the first variable's value, converted to a string, is the name of the
/// variable that is returned.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName){
object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
string linkedName = Microsoft.JScript.Convert.ToString(CallMethod(v, EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, "ToString"), true);
return EDV.EDVServer.edvServer.edvar(linkedName, client, data);
}

/// <summary>
/// Returns only the Value of the variable found through edvServer.edvar with the frame's client and
/// data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
return EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
}

/// <summary>
/// Returns the variable's ValueSerialized, except that an array-typed value is replaced by
/// DBNull.Value. For example, a serialized string comes back as it is, while a byte array yields
/// DBNull.Value.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
object value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
object isArray = GetMember(v, CallMethod(v, value, "GetType"), "IsArray");
if(Microsoft.JScript.Convert.ToBoolean(isArray, true))
return System.DBNull.Value;
return value;
}

/// <summary>
/// Makes the same sender-or-server choice as Edvar and returns the found variable's Name.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
return edvSender[varName].Name;
return EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
}

/// <summary>
/// Builds a variable from a model with Variable.FromModel. With a null newName that variable is
/// returned directly; otherwise the client clones it under newName and returns the clone. Only the
/// client slot of the enclosing frame is read.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName){
EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
if(newName == null)
return EDV.EDVServer.Variable.FromModel(source);
return client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
}

/// <summary>
/// Returns edvServer.edvcode's result for pvar, with the same args rule as EdvEchoCode: non-null
/// args are wrapped in a new EDVJSData, and null args reuse the frame's data.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentLocals[2];
return EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data);
}

/// <summary>
/// Hands control to EDVDebug.Pause with the call's debug id (0 when data compares equal to
/// DBNull.Value), the line, the current values and thisObject, or the function's own this when
/// thisObject is null or DBNull. Each non-null string Pause returns is evaluated as script. That
/// result, or "Error : " plus the exception message, becomes localValues for the next Pause. The
/// loop ends when Pause returns null.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject){
object message = null;
object returnValue = null;
string toEval = null;
EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) ? data.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null){
// Before each evaluation, data goes back to the enclosing frame and this function's state goes
// into its own slots, so the evaluated text reads current values as script variables.
try{
((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = data;
StoreDebugLocals(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars, line, localValues, thisObject, toEval, message, returnValue, data);
object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
// The slots are read back after evaluation, so assignments the evaluated text made to these
// variables carry into the next round.
object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
localValues = ownLocals[1];
thisObject = ownLocals[2];
toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
message = ownLocals[4];
returnValue = ownLocals[5];
data = (EDV.EDVServer.EDVJSData)ownLocals[6];
// The evaluation result replaces the localValues just read back, so Pause next receives what the
// text evaluated to.
localValues = evaluated;
}
catch(Exception exception){
// A throwing evaluation does not end the loop; its message is passed to the next Pause as error
// text.
message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
}
}
((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = data;
// A final store keeps the frame slots in step with the local values after the last round.
StoreDebugLocals(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars, line, localValues, thisObject, toEval, message, returnValue, data);
}

/// <summary>
/// The slot order 0 to 6 matches the field list declared for edvDebugPause: line, localValues,
/// thisObject, toEval, message, return value, edvJSData.
/// </summary>
private static void StoreDebugLocals(object[] locals, int line, object localValues, object thisObject, string toEval, object message, object returnValue, EDV.EDVServer.EDVJSData data){
locals[0] = line;
locals[1] = localValues;
locals[2] = thisObject;
locals[3] = toEval;
locals[4] = message;
locals[5] = returnValue;
locals[6] = data;
}

/// <summary>
/// Null or DBNull gives an empty string; anything else is converted with script string rules and
/// HTML-encoded, so an Id of "&lt;b&gt;" becomes "&amp;lt;b&amp;gt;".
/// </summary>
private static string HtmlEncode(object value){
if(value == null || value is System.DBNull)
return "";
return System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(value, true));
}

/// <summary>
/// Builds one frame slot description from a name, a type handle and a slot index.
/// </summary>
private static Microsoft.JScript.JSLocalField Field(string name, Type type, int slot){
return new Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
}

/// <summary>
/// The declared function's body is the static method named methodName on this class, reached
/// through the class's type handle; name is what script code calls it.
/// </summary>
private static Microsoft.JScript.ScriptFunction Declare(string name, string methodName, string[] parameters, Microsoft.JScript.JSLocalField[] fields, bool saveStackLocals, string text, Microsoft.JScript.Vsa.VsaEngine engine){
return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTML__WHERE).TypeHandle, name, methodName, parameters, fields, saveStackLocals, false, text, null, engine);
}

/// <summary>
/// Calls a script function value with the current top scope's default this object, as a plain call
/// and not a constructor call.
/// </summary>
private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] arguments){
object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
return Microsoft.JScript.LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
}

/// <summary>
/// Passing true for brackets makes this an indexer read, target[key], which is how row["Id"] is
/// read in Where.
/// </summary>
private static object GetItem(Microsoft.JScript.Vsa.VsaEngine engine, object target, object key){
object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[]{key}, false, true, engine);
}

/// <summary>
/// Reads a named member through late binding after converting the target to a script object.
/// </summary>
private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name){
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return binding.GetNonMissingValue();
}

/// <summary>
/// Writes a named member through late binding, as Where does for the OPEN and NEWROW Value
/// properties.
/// </summary>
private static void SetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value){
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
binding.SetValue(value);
}

/// <summary>
/// Calls a named method on the target through late binding; the helpers use it for ToString,
/// GetType and EndsWith.
/// </summary>
private static object CallMethod(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] arguments){
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return binding.Call(arguments, false, false, engine);
}
}
}
