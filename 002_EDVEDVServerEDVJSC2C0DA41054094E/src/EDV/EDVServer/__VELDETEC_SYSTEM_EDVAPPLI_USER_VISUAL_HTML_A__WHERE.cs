/*
 * Builds an HTML fragment for the current user: a list of icons filtered by EDVType, followed by
 * an anchor whose onclick calls edv.HTMLElement.Replace with a variable's name and whose text is
 * the HTML-encoded user name. Where pushes a JScript stack frame with nineteen slots, fills it
 * with the caller's client, sender and data plus a set of helper functions, and then calls echo
 * once per output piece. The helpers are static methods that reach Where's frame as the parent of
 * the engine's top scope and read the client from slot 0, the data from slot 2 and the echo
 * builder from slot 3. Echo keeps appending to the builder in slot 3, and Where returns that text
 * just before it pops the frame.
 */
using System;
using Microsoft.JScript;
using System.Runtime.CompilerServices;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer
{
	namespace EDVJSC
	{
		namespace _2C0DA410_5409_4E9F_8139_C79A99D1AF3B
		{

/// <summary>
/// Script object bound to a variable's parent; its Where override renders the user link, and the
/// static methods below back the helper functions that Where places in its frame.
/// </summary>
[Serializable()]
			public class __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_A__WHERE : JSCVariable
			{
				/// <summary>
				/// Script text whose six statements Where carries out in the same order: echo the
				/// filtered icons, open the anchor, echo the variable name, close the onclick
				/// attribute, echo the user name, close the anchor.
				/// </summary>
				public static Object _edvjsc_source = "echo(edv[\"{HTML}\"].ICON.Where({EDVType: 'EDV'}));\r\necho(\"<a href=\\\"#utilisateur\\\" onclick=\\\"edv.HTMLElement.Replace(this,'\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.VISUAL.HTML\").Name);\r\necho(\"',null,null,\'code\');return false;\\\">\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME\").Value);\r\necho(\"</a>\");";

				public const double _edvjsc_time = 1.833186701668338e+21;

				public static int _edvjsc_line = 33766;

				void Initialize() {}

				/// <summary>
				/// Attaches this instance to the parent of v as that variable's script object, so
				/// later calls on the parent reach this class's Where.
				/// </summary>
				public __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_A__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) 
				{
					Initialize();
					EDV.EDVInterfaces.IVariable parent;
					// The parent is kept in a local as well as in me so the null test below can
					// use it directly.
					me = (EDV.EDVServer.Variable)(parent = v.Parent);
					// JScript loose equality with DBNull also matches a null reference, so a
					// variable without a parent leaves jscObject unset and the constructor simply
					// returns.
					if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
					me.jscObject = this;
				}

				/// <summary>
				/// Renders the fragment for one request and returns it as a string, or DBNull if
				/// nothing was echoed. The frame layout declared here is a contract with every
				/// helper below: they index its localVars by slot number, so reordering or
				/// inserting slots means updating all of them.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
					VsaEngine engine = ((INeedEngine)this).GetEngine();
					Object result = null;
					// Slot 3 holds the echo StringBuilder, slot 4 the echo function and slots 16
					// and 17 the session and arguments values; slot 18 mirrors the return value.
					StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
						new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
						new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
						new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
						new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
						new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
						new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
						new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
						new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
						new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
						new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
						new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
						new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
						new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
						new JSLocalField("session", typeof(Object).TypeHandle, 16),
						new JSLocalField("arguments", typeof(Object).TypeHandle, 17),
						new JSLocalField("return value", typeof(Object).TypeHandle, 18)}, engine);
					// Everything after the push sits in try so the frame is popped even if a
					// helper or a lookup throws, keeping the engine's scope stack balanced.
					try {
						RuntimeTypeHandle type = typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_A__WHERE).TypeHandle;
						// Each helper is declared as a nested JScript function backed by the
						// static method named in the second string; its local-field list gives the
						// slots that method may touch, and the source string is the equivalent
						// JScript body.
						ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(type, "echo", "Echo", new String[]{"expr", "newLine"}, new JSLocalField[]{
							new JSLocalField("expr", typeof(Object).TypeHandle, 0),
							new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1),
							new JSLocalField("return value", typeof(Object).TypeHandle, 2),
							new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
							"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
						// Like edvcode, but echoes the result instead of returning it.
						ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocode", "EdvEchoCode", new String[]{"pvar", "args"}, new JSLocalField[]{
							new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
							new JSLocalField("args", typeof(Object).TypeHandle, 1),
							new JSLocalField("return value", typeof(String).TypeHandle, 2),
							new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
							"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
						// Resolves a link variable to a variable name, optionally appends a
						// suffix, and echoes the code produced for that name.
						ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocodelinked", "EdvEchoCodeLinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{
							new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
							new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
							new JSLocalField("varName", typeof(Object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
							new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false,
							"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
						// Same lookup as edvechocodelinked, but always appends the suffix and
						// returns the code instead of echoing it.
						ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "EdvCodeLinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{
							new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
							new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
							new JSLocalField("return value", typeof(Object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
						// Looks a name up relative to an explicit sender when one is given,
						// otherwise through the server using this request's client and data.
						ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "Edvar", new String[]{"varName", "edvSender"}, new JSLocalField[]{
							new JSLocalField("varName", typeof(String).TypeHandle, 0),
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
						// Two-step lookup: the value of the first variable is used as the name of
						// the second.
						ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "EdvarLinked", new String[]{"varLinkName"}, new JSLocalField[]{
							new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
							"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
						ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "EdvarValue", new String[]{"varName"}, new JSLocalField[]{
							new JSLocalField("varName", typeof(String).TypeHandle, 0),
							new JSLocalField("return value", typeof(Object).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
							"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
						// Returns the serialized value of a variable unless that value is an
						// array.
						ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "EdvarValueSerialized", new String[]{"varName"}, new JSLocalField[]{
							new JSLocalField("varName", typeof(String).TypeHandle, 0),
							new JSLocalField("value", typeof(Object).TypeHandle, 1),
							new JSLocalField("return value", typeof(Object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
						ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "EdvarName", new String[]{"varName", "edvSender"}, new JSLocalField[]{
							new JSLocalField("varName", typeof(String).TypeHandle, 0),
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value", typeof(String).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
						// Creates a variable from a model and, when a name is given, clones it for
						// this client under that name.
						ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "EdvNew", new String[]{"source", "newName"}, new JSLocalField[]{
							new JSLocalField("source", typeof(Object).TypeHandle, 0),
							new JSLocalField("newName", typeof(String).TypeHandle, 1),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
							"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
						ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "EdvCode", new String[]{"pvar", "args"}, new JSLocalField[]{
							new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
							new JSLocalField("args", typeof(Object).TypeHandle, 1),
							new JSLocalField("return value", typeof(Object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
							"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
						// The true flag gives this helper its own stack frame, which EdvDebugPause
						// needs so evaluated debugger text can see its locals.
						ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "EdvDebugPause", new String[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
							new JSLocalField("line", typeof(int).TypeHandle, 0),
							new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
							new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
							new JSLocalField("toEval", typeof(String).TypeHandle, 3),
							new JSLocalField("msg:455", typeof(Object).TypeHandle, 4),
							new JSLocalField("return value", typeof(Object).TypeHandle, 5),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
							"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

						// The frame pushed above is now the top of the scope stack; filling it
						// must finish before the first CallFunction, because the helpers read
						// these slots.
						Object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						// Slot 3 starts empty; Echo creates the StringBuilder on its first call
						// and stores it back here.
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
						// session gets the client's jsObject, or null when there is no client, so
						// script code can test it before use.
						locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
						// arguments gets the request data's Arguments, or null when no data was
						// passed in.
						locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
						locals[18] = result;

						// Evaluates edv["{HTML}"] by calling the edv value with "{HTML}" as its
						// single argument.
						Object html = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), JSCVariable.edv, new Object[]{"{HTML}"}, false, true, engine);
						LateBinding iconBinding = new LateBinding("ICON");
						LateBinding whereBinding = new LateBinding("Where");
						// Reads the ICON member of that result, then looks up Where on the icon
						// collection.
						iconBinding.obj = Microsoft.JScript.Convert.ToObject(html, engine);
						whereBinding.obj = Microsoft.JScript.Convert.ToObject(iconBinding.GetNonMissingValue(), engine);
						// Builds the plain JScript object {EDVType: 'EDV'} used as the filter
						// argument.
						JSObject filter = engine.GetOriginalObjectConstructor().ConstructObject();
						filter.SetMemberValue2("EDVType", "EDV");
						Object icons = whereBinding.Call(new Object[]{filter}, false, false, engine);
						// Whatever Where returns is turned into text by Echo, so a null result
						// echoes nothing and any other object echoes its ToString.
						CallFunction(engine, echo, icons);

						// Opens the anchor; the onclick attribute continues with the variable name
						// echoed next and is closed by the text at the second literal below.
						CallFunction(engine, echo, "<a href=\"#utilisateur\" onclick=\"edv.HTMLElement.Replace(this,'");

						LateBinding nameBinding = new LateBinding("Name");
						// The Name of the looked-up variable is written between single quotes
						// inside the onclick script, so it is echoed without HTML encoding.
						nameBinding.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.VISUAL.HTML"), engine);
						CallFunction(engine, echo, nameBinding.GetNonMissingValue());

						CallFunction(engine, echo, "',null,null,'code');return false;\">");

						LateBinding valueBinding = new LateBinding("Value");
						// The user name is HTML-encoded before echo because it becomes the visible
						// link text.
						valueBinding.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME"), engine);
						CallFunction(engine, echo, HtmlText(valueBinding.GetNonMissingValue()));

						CallFunction(engine, echo, "</a>");

						// Echo stores its builder in this frame's slot 3, so the accumulated
						// output is read back from there rather than from a local.
						Object[] finalLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
						System.Text.StringBuilder echoCode = (System.Text.StringBuilder)finalLocals[3];
						// With no echo at all slot 3 is still null, which matches DBNull under
						// JScript equality, and the method returns DBNull instead of an empty
						// string.
						if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) result = echoCode.ToString(); else result = System.DBNull.Value;
						finalLocals[18] = result;
					} finally {
						// Removes the frame pushed at the start of Where; every helper call has
						// finished by now, so nothing still needs its slots.
						engine.PopScriptObject();
					}
					return result;
				}

				/// <summary>
				/// Passes null or DBNull through unchanged; any other value is converted to a
				/// JScript string and HTML-encoded, for example "A&amp;B" becomes "A&amp;amp;B".
				/// </summary>
				private static Object HtmlText(Object value) {
					if (Microsoft.JScript.Equality.JScriptEquals(value, System.DBNull.Value)) return value;
					return System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(value, true));
				}

				/// <summary>
				/// Calls a helper with one argument, using the default this object of the current
				/// top scope, which is Where's frame while Where is running.
				/// </summary>
				static Object CallFunction(VsaEngine engine, ScriptFunction function, Object argument) {
					Object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
					return LateBinding.CallValue(thisObject, function, new Object[]{argument}, false, false, engine);
				}

				/// <summary>
				/// Converts expr to text and appends it to the shared builder in the enclosing
				/// frame's slot 3. Strings pass as they are, booleans become "true" or "false",
				/// undefined, null and DBNull become an empty string, and other values use their
				/// ToString, so echo(true) appends "true" and echo(null) appends nothing.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static void Echo(Object @this, VsaEngine engine, Object expr, Boolean newLine) {
					// The helper runs one scope below Where's frame, so the parent of the top
					// scope is where the builder lives.
					ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
					System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((StackFrame)scope).localVars[3];
					LateBinding dateToString = new LateBinding("ToString");
					LateBinding valueToString = new LateBinding("ToString");
					switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
						case "string":
							break;
						case "boolean":
							expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
							break;
						case "datetime":
							dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
							expr = dateToString.Call(new Object[0], false, false, engine);
							break;
						case "undefined":
							expr = "";
							break;
						default:
							// A value that equals DBNull under JScript equality, which includes
							// null, is echoed as an empty string rather than calling ToString on
							// it.
							if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = ""; else {
								valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
								expr = valueToString.Call(new Object[0], false, false, engine);
							}
							break;
					}
					// The first echo in a render finds no builder and creates one; later echoes
					// reuse it because it is written back below.
					if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
						echoCode = new System.Text.StringBuilder();
					}
					// With newLine the text is followed by a line break; without it the text is
					// appended directly.
					if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true)); else echoCode.Append(expr);
					// Storing the builder back into the enclosing frame is what makes a newly
					// created builder visible to later echo calls and to Where's final read.
					ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
					((StackFrame)outer).localVars[3] = echoCode;
				}

				/// <summary>
				/// Runs server code for pvar and echoes its result. A non-null args replaces this
				/// request's data with new EDVJSData built from args; otherwise the current data is
				/// passed on. The declared String result is never assigned, so callers get null.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static String EdvEchoCode(Object @this, VsaEngine engine, Object pvar, Object args) {
					Object[] scope = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
					String result = null;
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
					// The echo function is taken from slot 4 of Where's frame, so output lands in
					// the same builder as Where's own echo calls.
					ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(scope[4], engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
					return result;
				}

				/// <summary>
				/// Reads the variable named pvarlink and uses the text of its value as a variable
				/// name. If psubvar is truthy and the name does not already end with it, psubvar is
				/// appended, so ".A.B" with ".C" becomes ".A.B.C" while ".A.B.C" stays as it is.
				/// The code for that name is then echoed.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static void EdvEchoCodeLinked(Object @this, VsaEngine engine, String pvarlink, String psubvar) {
					Object[] scope = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
					Object varName;
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
					ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(scope[4], engine);
					LateBinding toStringBinding = new LateBinding("ToString");
					LateBinding endsWithBinding = new LateBinding("EndsWith");
					toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
					varName = toStringBinding.Call(new Object[0], false, false, engine);
					// A null or empty psubvar coerces to false, which leaves the name unchanged.
					if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
						endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
						if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new Object[]{psubvar}, false, false, engine), true)) varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
					}
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
				}

				/// <summary>
				/// Like EdvEchoCodeLinked but returns the code, and appends psubvar without the
				/// EndsWith check, so ".A.B.C" with ".C" becomes ".A.B.C.C". String.Concat treats a
				/// null psubvar as empty.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static Object EdvCodeLinked(Object @this, VsaEngine engine, String pvarlink, String psubvar) {
					Object[] scope = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
					LateBinding toStringBinding = new LateBinding("ToString");
					toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
					return EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
				}

				/// <summary>
				/// When edvSender is given, the name is resolved by that variable's indexer and the
				/// client and data in the frame are not used; otherwise the server resolves it for
				/// this client and request data.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable Edvar(Object @this, VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
					Object[] scope = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
					if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
						return edvSender[varName];
					}
					return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
				}

				/// <summary>
				/// Follows one link: the value of varLinkName, as text, is the name of the variable
				/// returned. If the first variable's value names a missing variable, that second
				/// lookup decides what comes back.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable EdvarLinked(Object @this, VsaEngine engine, String varLinkName) {
					Object[] scope = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
					LateBinding toStringBinding = new LateBinding("ToString");
					toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
					return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), edvClient, edvJSData);
				}

				/// <summary>
				/// Returns the Value of the named variable as found by the server for this client
				/// and request data.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static Object EdvarValue(Object @this, VsaEngine engine, String varName) {
					Object[] scope = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
					return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
				}

				/// <summary>
				/// Returns the named variable's ValueSerialized, except that an array value gives
				/// DBNull instead.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static Object EdvarValueSerialized(Object @this, VsaEngine engine, String varName) {
					Object[] scope = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
					LateBinding getTypeBinding = new LateBinding("GetType");
					LateBinding isArrayBinding = new LateBinding("IsArray");
					Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
					getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
					// GetType and IsArray are called through late binding, the same way the
					// JScript text does.
					isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, engine), engine);
					if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) return System.DBNull.Value;
					return value;
				}

				/// <summary>
				/// Returns only the Name of the variable that Edvar would find, using the same
				/// choice between sender and server lookup.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static String EdvarName(Object @this, VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
					Object[] scope = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
					if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
						return edvSender[varName].Name;
					}
					return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
				}

				/// <summary>
				/// Only the client is needed, so slot 0 is the one slot read from Where's frame.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, VsaEngine engine, Object source, String newName) {
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
					// Without a new name the variable built from the model is returned as is; with
					// one it is cloned for this client under newName.
					if (newName == null) {
						return EDV.EDVServer.Variable.FromModel(source);
					}
					return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
				}

				/// <summary>
				/// Runs server code for pvar with this client, using a fresh EDVJSData from args
				/// when args is non-null and the request's own data otherwise.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]public static Object EdvCode(Object @this, VsaEngine engine, Object pvar, Object args) {
					Object[] scope = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
					EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
					return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
				}

				/// <summary>
				/// Blocks in EDVDebug.Pause, which either returns text to evaluate or null to
				/// resume. Each returned text is evaluated in this helper's frame and its result,
				/// or "Error : " plus the message, becomes the localValues passed to the next Pause
				/// call, so a debugger can run expressions until it lets the script continue.
				/// </summary>
				[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]public static void EdvDebugPause(Object @this, VsaEngine engine, int line, Object localValues, Object thisObject) {
					Object message = null, returnValue = null;
					String toEval;
					EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					// The debug id is 0 when there is no request data, and a null or DBNull
					// thisObject falls back to the this object passed to the helper.
					while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
						try {
							((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
							Object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
							ownLocals[0] = line;
							ownLocals[1] = localValues;
							ownLocals[2] = thisObject;
							ownLocals[3] = toEval;
							ownLocals[4] = message;
							ownLocals[5] = returnValue;
							ownLocals[6] = edvJSData;
							// Evaluates in the engine's current scope, where this helper's frame
							// is on top.
							Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
							// Locals are read back after the evaluation so that assignments made
							// by the evaluated text take effect in the loop.
							edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
							Object[] updatedLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
							line = (int)Microsoft.JScript.Convert.Coerce2(updatedLocals[0], TypeCode.Int32, false);
							localValues = updatedLocals[1];
							thisObject = updatedLocals[2];
							toEval = Microsoft.JScript.Convert.ToString(updatedLocals[3], true);
							message = updatedLocals[4];
							returnValue = updatedLocals[5];
							edvJSData = (EDV.EDVServer.EDVJSData)updatedLocals[6];
							// The evaluation result replaces localValues after the read-back, so
							// it is what the next Pause call receives.
							localValues = evaluated;
						} catch (System.Exception exception) {
							// A failing evaluation does not end the loop; the error text is sent
							// to the next Pause call instead.
							message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
							localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
						}
					}
					((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					// The last values are written to the frame once more after the loop ends.
					Object[] finalLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					finalLocals[0] = line;
					finalLocals[1] = localValues;
					finalLocals[2] = thisObject;
					finalLocals[3] = toEval;
					finalLocals[4] = message;
					finalLocals[5] = returnValue;
					finalLocals[6] = edvJSData;
				}
			}
		}
	}
}
