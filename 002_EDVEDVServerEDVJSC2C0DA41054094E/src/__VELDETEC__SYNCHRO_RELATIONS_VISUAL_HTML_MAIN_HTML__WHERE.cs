/*
 * Runs one server-side script hook: Where evaluates edv["{WEB}"].Main.Where with the caller's
 * sender, arguments and client, echoes the result and then a CRLF into a text buffer, and returns
 * that buffer as a string. The work goes through the JScript runtime. Where pushes a stack frame
 * whose numbered slots hold its locals. Nested script functions (echo, edvar, edvcode and others)
 * are bound to static methods that reach back into that parent frame by slot number to read the
 * client, the script data and the echo buffer. Where copies its C# locals into the frame before
 * each script call and reads them back after, so it sees writes made by nested functions, chiefly
 * the buffer Echo creates. EdvDebugPause lets a debugger evaluate expressions in a loop against
 * the same frames.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

// ************
// *** Code ***
// ************

[Serializable]
public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE : JSCVariable {

	/// <summary>
	/// Script text for this hook: it echoes the result of the Where call on edv["{WEB}"].Main, then
	/// echoes a CRLF.
	/// </summary>
	public static Object _edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(edvSender, arguments, edvClient));\r\n\r\necho(\"\\r\\n\");";
	public const double _edvjsc_time = 1.8331867016682495E+21;
	public static int _edvjsc_line = 49262;
	
	private void Initialize()
	{
	}

	/// <summary>
	/// Attaches this object to the parent of v. The field me is always assigned from v.Parent, so
	/// it is null when there is no parent. Only when the parent is not null does the parent's
	/// jscObject point back to this instance.
	/// </summary>
	public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE(Variable v, Client edvClient) {
		Initialize();
		
		IVariable parent;
		me = (Variable)(object)(parent = v.Parent);
		// This is a loose JScript null test, since DBNull.Value is how JScript null is
		// represented; with no parent nothing is registered.
		if (Equality.JScriptEquals(parent, DBNull.Value)) return;

		me.jscObject = (JSCVariable)this; 
	}

	/// <summary>
	/// Returns everything echoed during the call as one string, or DBNull.Value (JScript null) when
	/// no buffer was created. Example: if the Where call yields 42, the buffer becomes "42" and
	/// then "42\r\n", which is returned. If it yields undefined, Echo turns that into an empty
	/// string and the result is just "\r\n".
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
		Object returnValue = null;
		// Pushes the frame whose 19 slots (0 to 18) the nested functions read by index: slot 0
		// holds the client, 2 the script data, 3 the echo buffer and 4 the echo function. This
		// order must stay in step with storeLocals, loadLocals and the indexes used in the static
		// methods below. Shifting one slot makes a nested function read the wrong value or fail
		// its cast.
		StackFrame.PushStackFrameForMethod(this,new JSLocalField[]{
			new JSLocalField("edvClient",typeof(Client).TypeHandle,0),
			new JSLocalField("edvSender",typeof(Variable).TypeHandle,1),
			new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,2),
			new JSLocalField("_echocode",typeof(StringBuilder).TypeHandle,3),
			new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,4),
			new JSLocalField("edvechocode",typeof(ScriptFunction).TypeHandle,5),
			new JSLocalField("edvechocodelinked",typeof(ScriptFunction).TypeHandle,6),
			new JSLocalField("edvcodelinked",typeof(ScriptFunction).TypeHandle,7),
			new JSLocalField("edvar",typeof(ScriptFunction).TypeHandle,8),
			new JSLocalField("edvarlinked",typeof(ScriptFunction).TypeHandle,9),
			new JSLocalField("edvarvalue",typeof(ScriptFunction).TypeHandle,10),
			new JSLocalField("edvarvalueserialized",typeof(ScriptFunction).TypeHandle,11),
			new JSLocalField("edvarname",typeof(ScriptFunction).TypeHandle,12),
			new JSLocalField("edvnew",typeof(ScriptFunction).TypeHandle,13),
			new JSLocalField("edvcode",typeof(ScriptFunction).TypeHandle,14),
			new JSLocalField("edvDebugPause",typeof(ScriptFunction).TypeHandle,15),
			new JSLocalField("session",typeof(Object).TypeHandle,16),
			new JSLocalField("arguments",typeof(Object).TypeHandle,17),
			new JSLocalField("return value",typeof(Object).TypeHandle,18)}, ((INeedEngine)this).GetEngine());
		// The finally pops the frame pushed above even when a script call throws, so the engine's
		// scope stack stays balanced.
		try {
			// Output buffer, which stays null until Echo creates one and loadLocals copies it back
			// from slot 3.
			StringBuilder _echocode;
			// Each declaration binds a script-visible name to a static method below. It carries
			// that function's parameter names, its local and outer-variable slots, and its JScript
			// source text. echo converts a value to text by its JScript type and appends it to the
			// shared buffer, adding a line break when newLine is true.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"echo","Echo",new string[]{"expr","newLine"},new JSLocalField[]{
		new JSLocalField("expr",typeof(Object).TypeHandle,0),
		new JSLocalField("newLine",typeof(Boolean).TypeHandle,1),
		new JSLocalField("return value",typeof(Object).TypeHandle,2),
		new JSLocalField("_echocode",typeof(StringBuilder).TypeHandle,3)},
	false,false,"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvechocode echoes the result of edvServer.edvcode for pvar. It uses the outer
			// script data unless args is given, in which case it wraps args in a new EDVJSData.
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvechocode","EdvEchoCode",new string[]{"pvar","args"},new JSLocalField[]{
		new JSLocalField("pvar",typeof(Object).TypeHandle,0),
		new JSLocalField("args",typeof(Object).TypeHandle,1),
		new JSLocalField("return value",typeof(String).TypeHandle,2),
		new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,3),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,4),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,5)},
	false,false,"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvechocodelinked follows one level of indirection: the value of the variable named
			// pvarlink is taken as a variable name, optionally suffixed with psubvar, and the code
			// for that name is echoed.
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvechocodelinked","EdvEchoCodeLinked",new string[]{"pvarlink","psubvar"},new JSLocalField[]{
		new JSLocalField("pvarlink",typeof(String).TypeHandle,0),
		new JSLocalField("psubvar",typeof(String).TypeHandle,1),
		new JSLocalField("varName",typeof(Object).TypeHandle,2),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4),
		new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,5)},
	false,false,"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvcodelinked does the same lookup but returns the result, and it always appends
			// psubvar to the looked-up name.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[]{"pvarlink","psubvar"},new JSLocalField[]{
		new JSLocalField("pvarlink",typeof(String).TypeHandle,0),
		new JSLocalField("psubvar",typeof(String).TypeHandle,1),
		new JSLocalField("return value",typeof(Object).TypeHandle,2),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
	false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvar looks a variable up on edvSender when one is given, otherwise through
			// edvServer with the outer client and script data.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvar","EdvVar",new string[]{"varName","edvSender"},new JSLocalField[]{
		new JSLocalField("varName",typeof(String).TypeHandle,0),
		new JSLocalField("edvSender",typeof(Variable).TypeHandle,1),
		new JSLocalField("return value",typeof(IVariable).TypeHandle,2),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
	false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvarlinked resolves a variable whose value names a second variable, and returns
			// that second variable.
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvarlinked","EdvVarLinked",new string[]{"varLinkName"},new JSLocalField[]{
		new JSLocalField("varLinkName",typeof(String).TypeHandle,0),
		new JSLocalField("return value",typeof(IVariable).TypeHandle,1),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,2),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,3)},
	false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvarvalue returns only the Value of the looked-up variable.
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvarvalue","EdvVarValue",new string[]{"varName"},new JSLocalField[]{
		new JSLocalField("varName",typeof(String).TypeHandle,0),
		new JSLocalField("return value",typeof(Object).TypeHandle,1),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,2),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,3)},
	false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvarvalueserialized returns ValueSerialized, but null when that is an array.
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new string[]{"varName"},new JSLocalField[]{
		new JSLocalField("varName",typeof(String).TypeHandle,0),
		new JSLocalField("value",typeof(Object).TypeHandle,1),
		new JSLocalField("return value",typeof(Object).TypeHandle,2),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
	false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvarname returns the Name of the variable, found the same way edvar finds it.
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvarname","EdvVarName",new string[]{"varName","edvSender"},new JSLocalField[]{
		new JSLocalField("varName",typeof(String).TypeHandle,0),
		new JSLocalField("edvSender",typeof(Variable).TypeHandle,1),
		new JSLocalField("return value",typeof(String).TypeHandle,2),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
	false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvnew builds a variable from a model and, when newName is given, clones it under
			// that name through the client.
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvnew","EdvNew",new string[]{"source","newName"},new JSLocalField[]{
		new JSLocalField("source",typeof(Object).TypeHandle,0),
		new JSLocalField("newName",typeof(String).TypeHandle,1),
		new JSLocalField("return value",typeof(IVariable).TypeHandle,2),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,3)},
	false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvcode returns the result of edvServer.edvcode instead of echoing it.
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvcode","EdvCode",new string[]{"pvar","args"},new JSLocalField[]{
		new JSLocalField("pvar",typeof(Object).TypeHandle,0),
		new JSLocalField("args",typeof(Object).TypeHandle,1),
		new JSLocalField("return value",typeof(Object).TypeHandle,2),
		new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
	false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());
			// edvDebugPause is declared with a different first flag from the others. Its static
			// method carries its own stack frame (HasStackFrame), and its eval loop uses that
			// frame for seven locals.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle,"edvDebugPause","EdvDebugPause",new string[]{"line","localValues","thisObject"},new JSLocalField[]{
		new JSLocalField("line",typeof(int).TypeHandle,0),
		new JSLocalField("localValues",typeof(Object).TypeHandle,1),
		new JSLocalField("thisObject",typeof(Object).TypeHandle,2),
		new JSLocalField("toEval",typeof(String).TypeHandle,3),
		new JSLocalField("msg:649",typeof(Object).TypeHandle,4),
		new JSLocalField("return value",typeof(Object).TypeHandle,5),
		new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,6)},
	true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
	(Object)null,
	((INeedEngine)this).GetEngine());

			// The late bindings resolve the Main property and the Where method by name at run
			// time, because the object behind edv["{WEB}"] has no static type here.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			LateBinding mainBinding = new LateBinding("Main");
			LateBinding whereBinding = new LateBinding("Where");
			_echocode = null;
			// session exposes the client's jsObject to script code; with no client it is null.
			Object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
			// arguments holds only the Arguments of the script data. That, not the EDVJSData
			// itself, is what Where receives below.
			Object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;

			// This is the frame pushed at the top of the method, and both delegates read and write
			// this same array.
			Object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			// Copies every local into its slot before a script call, so nested functions see
			// current values.
			Action storeLocals = delegate {
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = _echocode;
				frame[4] = echo;
				frame[5] = edvechocode;
				frame[6] = edvechocodelinked;
				frame[7] = edvcodelinked;
				frame[8] = edvar;
				frame[9] = edvarlinked;
				frame[10] = edvarvalue;
				frame[11] = edvarvalueserialized;
				frame[12] = edvarname;
				frame[13] = edvnew;
				frame[14] = edvcode;
				frame[15] = edvDebugPause;
				frame[16] = session;
				frame[17] = arguments;
				frame[18] = returnValue;
			};
			// Copies back only the slots that a nested function can change and that Where later
			// reads. The function objects in slots 4 to 15 are not reloaded.
			Action loadLocals = delegate {
				edvClient = (Client)frame[0];
				edvSender = (Variable)frame[1];
				edvJSData = (EDVJSData)frame[2];
				_echocode = (StringBuilder)frame[3];
				session = frame[16];
				arguments = frame[17];
				returnValue = frame[18];
			};

			// echo(edv["{WEB}"].Main.Where(edvSender, arguments, edvClient));
			storeLocals();
			// The default this object is captured before the lookups, so echo later runs with the
			// same this as at the start of the statement.
			Object echoThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			// The brackets flag is set, so edv is indexed with "{WEB}" rather than called.
			Object web = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (Object)edv, new Object[]{"{WEB}"}, false, true, engine);
			// Reloads the locals in case the lookup changed any slot.
			loadLocals();
			// Main is read as a property of the resolved object, and Where is then called on
			// Main's value.
			mainBinding.obj = JSConvert.ToObject(web, engine);
			whereBinding.obj = JSConvert.ToObject(mainBinding.GetNonMissingValue(), engine);
			// The argument order here is sender, bare arguments, client, unlike this method's own
			// order of client, sender, data.
			Object result = whereBinding.Call(new Object[]{edvSender, arguments, edvClient}, false, false, engine);
			loadLocals();
			// Only expr is passed, so newLine arrives missing and converts to false. The result is
			// therefore appended without a line break.
			LateBinding.CallValue(echoThis, (Object)echo, new Object[]{result}, false, false, engine);
			// This reload picks up the buffer Echo may have just created in slot 3. Without it
			// _echocode would still be null and the echoed text would be lost.
			loadLocals();

			// echo("\r\n");
			storeLocals();
			// Echoes the CRLF itself; as above, nothing beyond the two characters passed is
			// appended.
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (Object)echo, new Object[]{"\r\n"}, false, false, engine);
			loadLocals();

			// Loose null test: a buffer that was never created yields DBNull.Value, which script
			// code sees as null.
			if (!Equality.JScriptEquals(_echocode, DBNull.Value)) {
				storeLocals();
				String text = _echocode.ToString();
				loadLocals();
				returnValue = text;
			} else {
				returnValue = DBNull.Value;
			}
			// Stores the final return value in slot 18 before the frame is popped.
			storeLocals();
		} finally {
			((INeedEngine)this).GetEngine().PopScriptObject();
		}
		return returnValue;
	}

	/// <summary>
	/// Turns expr into text by its JScript type and appends it to the buffer in slot 3 of the
	/// parent frame, which is Where's frame. The buffer is created on first use and written back,
	/// so the caller's loadLocals can pick it up. Booleans become "true" or "false", undefined and
	/// null become an empty string, and other values use their own ToString, found by late binding.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(Object self, VsaEngine engine, Object expr, bool newLine) {
		// The buffer lives in the caller's frame, not here, so every echo during one Where call
		// appends to the same builder.
		StringBuilder echoCode = (StringBuilder)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3];
		LateBinding dateToString = new LateBinding("ToString");
		LateBinding valueToString = new LateBinding("ToString");
		switch (Typeof.JScriptTypeof(expr)) {
			case "string": break;
			case "boolean": expr = JSConvert.ToBoolean(expr, true) ? "true" : "false"; break;
			case "datetime":
				dateToString.obj = JSConvert.ToObject(expr, engine);
				expr = dateToString.Call(new Object[0], false, false, engine);
				break;
			case "undefined": expr = ""; break;
			// Values not caught by a named case reach this branch, where a null test turns null
			// into an empty string instead of calling ToString.
			default:
				if (Equality.JScriptEquals(expr, DBNull.Value)) {
					expr = "";
				} else {
					valueToString.obj = JSConvert.ToObject(expr, engine);
					expr = valueToString.Call(new Object[0], false, false, engine);
				}
				break;
		}
		// The buffer is created on first use. If echo is never called, slot 3 stays null.
		if (Equality.JScriptEquals(echoCode, DBNull.Value))
			echoCode = new StringBuilder();
		// With newLine the value is converted to a string first and AppendLine adds
		// Environment.NewLine. Without it the object is appended as is.
		if (newLine) echoCode.AppendLine(JSConvert.ToString(expr, true));
		else echoCode.Append(expr);
		((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
	}

	/// <summary>
	/// Reads the client (slot 0), script data (slot 2) and echo function (slot 4) from Where's
	/// frame. It then passes the result of edvServer.edvcode through echo, so that result lands in
	/// the same buffer. A non-null args replaces the outer script data with new EDVJSData(args) for
	/// this call only. The return value is always null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static String EdvEchoCode(Object self, VsaEngine engine, Object pvar, Object args) {
		Object[] outer = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)outer[0];
		EDVJSData edvJSData = (EDVJSData)outer[2];
		ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(outer[4], engine);
		LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (Object)echo, new Object[]{edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, engine);
		return null;
	}

	/// <summary>
	/// Uses the value of the variable named pvarlink as a name and adds psubvar when that suffix is
	/// non-empty and not already the ending. It then echoes edvServer.edvcode for that name.
	/// Example: the value "Page" with psubvar ".Body" gives "Page.Body", while the value
	/// "Page.Body" stays as is.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(Object self, VsaEngine engine, String pvarlink, String psubvar) {
		Object[] outer = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)outer[0];
		EDVJSData edvJSData = (EDVJSData)outer[2];
		ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(outer[4], engine);
		LateBinding valueToString = new LateBinding("ToString");
		LateBinding endsWith = new LateBinding("EndsWith");
		valueToString.obj = JSConvert.ToObject((Object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		Object varName = valueToString.Call(new Object[0], false, false, engine);
		// psubvar is tested for truthiness, so null and the empty string both skip the suffix
		// step.
		if ((bool)JSConvert.Coerce2(psubvar, TypeCode.Boolean, true)) {
			endsWith.obj = JSConvert.ToObject(varName, engine);
			if (!JSConvert.ToBoolean(endsWith.Call(new Object[]{psubvar}, false, false, engine), true))
				varName = Plus.DoOp(JSConvert.ToString(varName, true), psubvar);
		}
		LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (Object)echo, new Object[]{edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
	}

	/// <summary>
	/// Does the same lookup as EdvEchoCodeLinked but appends psubvar unconditionally, and returns
	/// the result instead of echoing it. Example: "Page" with ".Body" gives "Page.Body", and
	/// "Page.Body" with ".Body" gives "Page.Body.Body". A null psubvar adds nothing, because
	/// string.Concat treats null as empty.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCodeLinked(Object self, VsaEngine engine, String pvarlink, String psubvar) {
		Object[] outer = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)outer[0];
		EDVJSData edvJSData = (EDVJSData)outer[2];
		LateBinding valueToString = new LateBinding("ToString");
		valueToString.obj = JSConvert.ToObject((Object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		return edvServer.edvcode((Object)string.Concat(JSConvert.ToString(valueToString.Call(new Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
	}

	/// <summary>
	/// When a sender is given, it is indexed by name directly and the server lookup with the outer
	/// client and script data is skipped.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvVar(Object self, VsaEngine engine, String varName, Variable edvSender) {
		Object[] outer = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)outer[0];
		EDVJSData edvJSData = (EDVJSData)outer[2];
		if (!Equality.JScriptEquals(edvSender, null)) return edvSender[varName];
		return edvServer.edvar(varName, edvClient, edvJSData);
	}

	/// <summary>
	/// Performs two lookups: the value of varLinkName, turned into a string, names the variable
	/// that is returned. Example: if that value is "Target", the variable named "Target" is
	/// returned.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvVarLinked(Object self, VsaEngine engine, String varLinkName) {
		Object[] outer = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)outer[0];
		EDVJSData edvJSData = (EDVJSData)outer[2];
		LateBinding valueToString = new LateBinding("ToString");
		valueToString.obj = JSConvert.ToObject((Object)edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
		return edvServer.edvar(JSConvert.ToString(valueToString.Call(new Object[0], false, false, engine), true), edvClient, edvJSData);
	}

	/// <summary>
	/// Returns only the Value of the variable found through edvServer with the outer client and
	/// script data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValue(Object self, VsaEngine engine, String varName) {
		Object[] outer = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)outer[0];
		EDVJSData edvJSData = (EDVJSData)outer[2];
		return edvServer.edvar(varName, edvClient, edvJSData).Value;
	}

	/// <summary>
	/// Returns the ValueSerialized form, except that any array, such as a byte array, is replaced
	/// by DBNull.Value, which script code sees as null. IsArray is read from the value's runtime
	/// type through late binding.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValueSerialized(Object self, VsaEngine engine, String varName) {
		Object[] outer = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)outer[0];
		EDVJSData edvJSData = (EDVJSData)outer[2];
		LateBinding getType = new LateBinding("GetType");
		LateBinding isArray = new LateBinding("IsArray");
		Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getType.obj = JSConvert.ToObject(value, engine);
		isArray.obj = JSConvert.ToObject(getType.Call(new Object[0], false, false, engine), engine);
		if (JSConvert.ToBoolean(isArray.GetNonMissingValue(), true))
			return DBNull.Value;
		return value;
	}

	/// <summary>
	/// Returns the Name of the variable, looked up on the sender when one is given, otherwise
	/// through edvServer.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static String EdvVarName(Object self, VsaEngine engine, String varName, Variable edvSender) {
		Object[] outer = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)outer[0];
		EDVJSData edvJSData = (EDVJSData)outer[2];
		if (!Equality.JScriptEquals(edvSender, null)) return edvSender[varName].Name;
		return edvServer.edvar(varName, edvClient, edvJSData).Name;
	}

	/// <summary>
	/// Reads only the client (slot 0) from the outer frame. Without newName it returns the variable
	/// built from source. With newName it returns a clone of that variable under the new name, made
	/// through the client.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvNew(Object self, VsaEngine engine, Object source, String newName) {
		Client edvClient = (Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
		if ((Object)newName == null) return Variable.FromModel(source);
		return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
	}

	/// <summary>
	/// Works like EdvEchoCode but returns the result. A non-null args is wrapped in a new EDVJSData
	/// for this call; otherwise Where's script data is reused.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCode(Object self, VsaEngine engine, Object pvar, Object args) {
		Object[] outer = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)outer[0];
		EDVJSData edvJSData = (EDVJSData)outer[2];
		return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
	}

	/// <summary>
	/// Hands control to EDVDebug.Pause repeatedly. Each non-null string Pause returns is evaluated
	/// as JScript, and the result becomes localValues for the next Pause. The loop ends when Pause
	/// returns null. The debug id comes from Where's script data, or is 0 when there is none, and a
	/// null thisObject is replaced by self.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(Object self, VsaEngine engine, int line, Object localValues, Object thisObject) {
		Object message = null, returnValue = null;
		EDVJSData edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
		String toEval;
		while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : self)) != null) {
			// Before each evaluation, the script data is written back to Where's frame and every
			// local to this frame's slots 0 to 6, so the evaluated code can read and change them.
			try {
				((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
				Object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = line;
				frame[1] = localValues;
				frame[2] = thisObject;
				frame[3] = toEval;
				frame[4] = message;
				frame[5] = returnValue;
				frame[6] = edvJSData;
				// Evaluation runs in the current scope, so it sees the frame slots just written.
				Object evaluated = Eval.JScriptEvaluate(toEval, engine);
				// Reads the locals back, since the evaluated code may have assigned them. The
				// evaluated result then overrides localValues.
				edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
				frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				line = (int)JSConvert.Coerce2(frame[0], TypeCode.Int32, false);
				localValues = frame[1];
				thisObject = frame[2];
				toEval = JSConvert.ToString(frame[3], true);
				message = frame[4];
				returnValue = frame[5];
				edvJSData = (EDVJSData)frame[6];
				localValues = evaluated;
			} catch (Exception e) {
				// A failure does not end the loop: "Error : " followed by the message is sent to
				// the next Pause as localValues.
				message = Try.JScriptExceptionValue(e, engine);
				localValues = string.Concat("Error : ", JSConvert.ToString(message, true));
			}
		}
		((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
		// After the loop, the final locals are stored in this frame and the script data in Where's
		// frame, matching the writes made before each evaluation.
		Object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		locals[0] = line;
		locals[1] = localValues;
		locals[2] = thisObject;
		locals[3] = toEval;
		locals[4] = message;
		locals[5] = returnValue;
		locals[6] = edvJSData;
	}
}
}
