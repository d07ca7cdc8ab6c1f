/*
 * Runs a script-style Where handler. The handler looks up one server variable by a fixed path,
 * calls that variable's own Where with the caller's arguments and client, and returns everything
 * written through echo as one string. Where pushes a 19-slot stack frame. It declares twelve
 * helper script functions bound to the static methods below and keeps its locals in that frame.
 * The helpers read and write those slots through the parent of the current top scope object.
 * Because of that shared frame, Where saves its locals before each helper call and reloads them
 * afterwards, so values that helpers change, most of all the echo buffer in slot 3, are not lost.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object that binds itself to the parent of the variable it is built for and runs Where
	/// on that parent's behalf.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE : JSCVariable
	{
	/// <summary>
	/// Script text of the Where body. The Where method below performs the same steps: edvar lookup
	/// of the HEAD path, a Where call with arguments and edvClient on the result, then echo.
	/// </summary>
	public static object _edvjsc_source = @"echo(edvar("".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD"").Where(arguments, edvClient));";
	public const double _edvjsc_time = 1.833186701667837E+21;
	public static int _edvjsc_line = 9895;

	/// <summary>
	/// Stores v's parent in me. It sets jscObject on that parent only when the parent passes the
	/// JScript-equality test against DBNull.Value as not null. A parent that is missing leaves the
	/// object unattached, and nothing else is set up.
	/// </summary>
	public __VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE(Variable v, Client edvClient)
	{
	    IVariable parent;
	    // The cast goes through object, so any IVariable that is not a Variable fails here before
	    // the null test runs.
	    me = (Variable)(object)(parent = v.Parent);
	    if (Equality.JScriptEquals(parent, DBNull.Value))
	        return;
	    me.jscObject = this;
	}

	/// <summary>
	/// HasStackFrame tells the engine that this method pushes and pops its own frame. The finally
	/// block below must pop it on every exit path, including exceptions.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where (Client edvClient, Variable edvSender, EDVJSData edvJSData)
	{
		Object return_value = null;
		// Frame slot layout shared with every helper: 0 edvClient, 1 edvSender, 2 edvJSData, 3 the
		// echo buffer, 4 to 15 the twelve helper functions in the order of the functions array, 16
		// session, 17 arguments, 18 the return value. Reordering these entries breaks the fixed
		// indices used in SaveFrameLocals, RestoreFrameLocals and every helper.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField [] {
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("return value", typeof(System.Object).TypeHandle, 18)
		}, ((INeedEngine)(this)).GetEngine());
		try
		{
			// Each declaration pairs a helper name with its parameter list, its local slot list
			// and its script source. It binds the helper to the static method of the same name on
			// this type. The script source string shows what the static method implements.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "echo", new String [] {
				"expr", "newLine"
			}, new JSLocalField [] {
				new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
			}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "edvechocode", new String [] {
				"pvar", "args"
			}, new JSLocalField [] {
				new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
			}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new String [] {
				"pvarlink", "psubvar"
			}, new JSLocalField [] {
				new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
			}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new String [] {
				"pvarlink", "psubvar"
			}, new JSLocalField [] {
				new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "edvar", new String [] {
				"varName", "edvSender"
			}, new JSLocalField [] {
				new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
			}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new String [] {
				"varLinkName"
			}, new JSLocalField [] {
				new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new String [] {
				"varName"
			}, new JSLocalField [] {
				new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String [] {
				"varName"
			}, new JSLocalField [] {
				new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "edvarname", new String [] {
				"varName", "edvSender"
			}, new JSLocalField [] {
				new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "edvnew", new String [] {
				"source", "newName"
			}, new JSLocalField [] {
				new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
			}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "edvcode", new String [] {
				"pvar", "args"
			}, new JSLocalField [] {
				new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			// The only declaration whose fourth argument is true. This matches edvDebugPause being
			// the only helper marked HasStackFrame, since it needs its own slots so that evaluated
			// text can read and change line, localValues and thisObject.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new String [] {
				"line", "localValues", "thisObject"
			}, new JSLocalField [] {
				new JSLocalField("line", typeof(Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:137", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
			}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
				, null, ((INeedEngine)(this)).GetEngine());
			// The array order fixes slots 4 to 15. For example, echo lands in slot 4, which
			// edvechocode and edvechocodelinked read back by that index, and edvDebugPause lands
			// in slot 15.
			ScriptFunction[] functions = new ScriptFunction[] {
				echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause
			};
			VsaEngine engine = ((INeedEngine)(this)).GetEngine();
			StringBuilder _echocode;
			Object session, arguments;
			LateBinding _edvjsc_abc = new LateBinding("Where");
			// The buffer starts as null. echo creates it on first use, so a body that never echoes
			// leaves it null and Where returns DBNull.Value.
			_echocode = null;
			// session is the client's jsObject, or null when there is no client. arguments is the
			// call's EDVJSData.Arguments, or null when there is no data object.
			session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
			arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;
			// Publishes the locals into the frame before the first helper call, so that edvar can
			// find edvClient in slot 0 and edvJSData in slot 2.
			SaveFrameLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
			Object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			// Only the path is passed and edvSender is not supplied, so edvar resolves the name
			// through edvServer.edvar with the frame's client and data, not through a sender's
			// indexer.
			Object headVariable = LateBinding.CallValue(thisObject, edvar, new Object [] {
				".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD"
			}, false, false, engine);
			// Reloads the locals in case the helper changed frame slots during the call.
			RestoreFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
			// The Where member is found by late binding on the looked-up variable, so any object
			// exposing a Where that accepts these two arguments will do.
			_edvjsc_abc.obj = Microsoft.JScript.Convert.ToObject(headVariable, engine);
			// The original call arguments and client are forwarded unchanged, so the HEAD
			// variable's Where sees the same inputs as this one.
			Object _edvjsc_abcd = _edvjsc_abc.Call(new Object [] {
				arguments, edvClient
			}, false, false, engine);
			RestoreFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
			// echo converts the result to text and appends it to the buffer in frame slot 3,
			// creating the buffer if it is null. It never touches the C# local directly.
			LateBinding.CallValue(thisObject, echo, new Object [] {
				_edvjsc_abcd
			}, false, false, engine);
			// Required after the echo call. Without this reload, _echocode would still hold the
			// null from the start, and the method would return DBNull.Value even though text was
			// written.
			RestoreFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
			// The JScript-equality test against DBNull.Value mirrors the `_echocode == null` test
			// inside the echo source string, so the else branch is the case where nothing was
			// echoed.
			if (!Equality.JScriptEquals(_echocode, DBNull.Value))
			{
				// Saving before ToString keeps the frame consistent around a call that cannot
				// itself touch the frame. The values are identical either way.
				SaveFrameLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
				String _edvjsc_str = _echocode.ToString();
				RestoreFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				return_value = _edvjsc_str;
			}
			else
			{
				return_value = DBNull.Value;
			}
			// Final publish of the locals, including return_value in slot 18, before the frame is
			// popped in finally.
			SaveFrameLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
		}
		finally
		{
			((INeedEngine)(this)).GetEngine().PopScriptObject();
		}
		// Either the accumulated echo text or DBNull.Value. The Where call's own result reaches
		// the caller only through what echo wrote.
		return return_value;
	}

	/// <summary>
	/// Copies Where's locals into the current top frame. The helper functions go into slots 4 to 15
	/// in array order. Nothing checks that the top of the stack is Where's frame, so this must only
	/// be called while that frame is on top.
	/// </summary>
	private static void SaveFrameLocals(VsaEngine engine, Client edvClient, Variable edvSender, EDVJSData edvJSData, StringBuilder _echocode, ScriptFunction[] functions, Object session, Object arguments, Object return_value)
	{
		Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		localVars[0] = edvClient;
		localVars[1] = edvSender;
		localVars[2] = edvJSData;
		localVars[3] = _echocode;
		// Twelve functions starting at index 4 fill slots 4 to 15, leaving 16 to 18 for the values
		// written next.
		functions.CopyTo(localVars, 4);
		localVars[16] = session;
		localVars[17] = arguments;
		localVars[18] = return_value;
	}

	/// <summary>
	/// Reads the locals back from the current top frame. The function slots are skipped, so the
	/// helper array is never reloaded. Casts fail if a helper stored a value of another type into
	/// slots 0 to 3.
	/// </summary>
	private static void RestoreFrameLocals(VsaEngine engine, ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref StringBuilder _echocode, ref Object session, ref Object arguments, ref Object return_value)
	{
		Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		edvClient = (Client)localVars[0];
		edvSender = (Variable)localVars[1];
		edvJSData = (EDVJSData)localVars[2];
		_echocode = (StringBuilder)localVars[3];
		session = localVars[16];
		arguments = localVars[17];
		return_value = localVars[18];
	}

	/// <summary>
	/// Backs the echo script function. It turns expr into text by its JScript typeof and appends it
	/// to the buffer kept in slot 3 of the caller's frame, so Where and echoing helpers all share
	/// one buffer.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static void echo (Object _echo_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, Object expr, Boolean newLine)
	{
		// The caller's frame is the parent of the current top scope object. Slot 3 there holds the
		// buffer, which may still be null.
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		StringBuilder _echocode = (StringBuilder) ((StackFrame) _edvjsc_activation).localVars[  3];
		LateBinding _edvjsc_abc = new LateBinding("ToString");
		LateBinding _edvjsc_abcd = new LateBinding("ToString");
		{
		// Worked cases: "string" passes through unchanged, true becomes "true", undefined becomes
		// "", a null value becomes "", and the number 42 falls to the default branch and becomes
		// "42" through ToString.
		String _edvjsc_condition = Typeof.JScriptTypeof(expr);

		if (String.Equals(_edvjsc_condition, "string")) { } else	if (String.Equals(_edvjsc_condition, "boolean"))
		{
		expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "true" : "false");
		} else
		if (String.Equals(_edvjsc_condition, "datetime"))
		{
		   // Date values are turned into text by a late-bound ToString call on the value itself.
		   _edvjsc_abc.obj = Microsoft.JScript.Convert.ToObject((Object) expr, _edvjsc_en);
		   expr = _edvjsc_abc.Call(new Object [] {}, false, false, _edvjsc_en);
		} else
		if (String.Equals(_edvjsc_condition, "undefined"))
		{
		expr = "";
		} else
		{
		if (Equality.JScriptEquals(expr, DBNull.Value))
		{
		   expr = "";
		}
		else
		{
		   _edvjsc_abcd.obj = Microsoft.JScript.Convert.ToObject((Object) expr, _edvjsc_en);
		   expr = _edvjsc_abcd.Call(new Object [] {}, false, false, _edvjsc_en);
		}
		}
		}
		// The first echo creates the buffer. Later calls append to the same instance.
		if (Equality.JScriptEquals(_echocode, DBNull.Value))
		{
		   _echocode = new StringBuilder();
		}
		// With newLine set, the text gets a line terminator. For example, echo("a", true) then
		// echo("b") leaves "a" plus a newline plus "b". The else branch appends expr as an object,
		// so its own string form is used.
		if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString((Object) expr, true)); else _echocode.Append(expr);
		{
		// Writes the buffer back into slot 3. Without this, a buffer created here would be lost
		// and Where would see null when it reloads the slot.
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		((StackFrame) _edvjsc_activation_tmp).localVars[  3] = _echocode;
		}
	}

	/// <summary>
	/// Runs edvServer.edvcode on pvar and echoes the result into the shared buffer. It always
	/// returns null, so its output is available only through the buffer.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static String edvechocode (Object _edvechocode_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, Object pvar, Object args)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		String return_value = null;
		// Client, data and the echo function come from slots 0, 2 and 4 of the caller's frame.
		// That is the layout Where publishes.
		Client edvClient = (Client)_edvjsc_locals[ 0];
		EDVJSData edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(_edvjsc_locals[ 4], _edvjsc_en);
		{
		// Writes the three values back before calling echo. echo reads the same frame, so it must
		// see current values.
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		((StackFrame) _edvjsc_activation_tmp).localVars[  0] = edvClient;
		((StackFrame) _edvjsc_activation_tmp).localVars[  2] = edvJSData;
		((StackFrame) _edvjsc_activation_tmp).localVars[     4] = echo;
		}
		Microsoft.JScript.LateBinding.CallValue(((IActivationObject)_edvjsc_en.ScriptObjectStackTop()).GetDefaultThisObject(), (echo), new Object [] {
		edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)
		}, false, false, _edvjsc_en);
		{
		// Reloads after the call, since echo may have replaced frame slots, then stores them back
		// so the frame and these locals agree on exit.
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		edvClient = (Client)_edvjsc_locals[ 0];
		edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(_edvjsc_locals[ 4], _edvjsc_en);
		}
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		_edvjsc_locals[ 4] = echo;
		}
		return return_value;
	}

	/// <summary>
	/// Treats the value of the variable named pvarlink as another variable name, optionally adds a
	/// suffix, and echoes the edvcode result for that name.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static void edvechocodelinked (Object _edvechocodelinked_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, String pvarlink, String psubvar)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		Object varName;
		Client edvClient = (Client)_edvjsc_locals[ 0];
		EDVJSData edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(_edvjsc_locals[ 4], _edvjsc_en);
		LateBinding _edvjsc_abc = new LateBinding("ToString");

		LateBinding _edvjsc_efg = new LateBinding("EndsWith");
		// The linked variable's Value is turned into a name by a late-bound ToString.
		_edvjsc_abc.obj = Microsoft.JScript.Convert.ToObject((Object) (edvServer.edvar(pvarlink, edvClient, edvJSData).Value), _edvjsc_en);
		varName = _edvjsc_abc.Call(new Object [] {}, false, false, _edvjsc_en);
		// The suffix is used only when it is truthy under JScript rules, so null or "" leaves the
		// name alone.
		if (((Boolean) Microsoft.JScript.Convert.Coerce2( psubvar, System.TypeCode.Boolean, true)))
		{
		   _edvjsc_efg.obj = Microsoft.JScript.Convert.ToObject(varName, _edvjsc_en);
		   // The suffix is added only when the name does not already end with it. For example,
		   // value "A.B" with suffix ".C" gives "A.B.C", while value "A.B.C" stays "A.B.C".
		   if (!Microsoft.JScript.Convert.ToBoolean(_edvjsc_efg.Call(new Object [] {
		     psubvar
		   }, false, false, _edvjsc_en), true )) {
		   varName = Microsoft.JScript.Plus.DoOp((Object)Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		   }
		}
		{
		// Publishes client, data and echo before the echo call, then reloads and stores them again
		// afterwards. This is the same exchange as in edvechocode.
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		_edvjsc_locals[ 4] = echo;
		}
		Microsoft.JScript.LateBinding.CallValue(((IActivationObject)_edvjsc_en.ScriptObjectStackTop()).GetDefaultThisObject(), (echo), new Object [] {
		edvServer.edvcode(varName, edvClient, edvJSData)
		}, false, false, _edvjsc_en);
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		edvClient = (Client)_edvjsc_locals[ 0];
		edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(_edvjsc_locals[ 4], _edvjsc_en);
		}
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		_edvjsc_locals[ 4] = echo;
		}
	}

	/// <summary>
	/// Like edvechocodelinked but returns the edvcode result instead of echoing it. It always
	/// appends the suffix, with no EndsWith check. For example, value "A.B" with suffix ".C" gives
	/// "A.B.C", and with suffix ".C" again on "A.B.C" gives "A.B.C.C".
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static Object edvcodelinked (Object _edvcodelinked_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, String pvarlink, String psubvar)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		Object return_value;
		Client edvClient = (Client)_edvjsc_locals[ 0];
		EDVJSData edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		LateBinding _edvjsc_abc = new LateBinding("ToString");
		_edvjsc_abc.obj = Microsoft.JScript.Convert.ToObject((Object) (edvServer.edvar(pvarlink, edvClient, edvJSData).Value), _edvjsc_en);
		// String.Concat treats a null psubvar as empty, so a missing suffix leaves just the linked
		// name.
		return_value = edvServer.edvcode((Object)String.Concat(Microsoft.JScript.Convert.ToString(_edvjsc_abc.Call(new Object [] {}, false, false, _edvjsc_en), true), psubvar), edvClient, edvJSData);
		{
		// Only slots 0 and 2 are written back. This helper neither reads nor calls echo.
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		}
		return return_value;
	}

	/// <summary>
	/// Resolves a variable name. When a sender variable is given, the sender's indexer is used, so
	/// the name is looked up through that sender. Otherwise the name is resolved through
	/// edvServer.edvar with the frame's client and data.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static IVariable edvar (Object _edvar_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, String varName, Variable edvSender)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		IVariable return_value;
		Client edvClient = (Client)_edvjsc_locals[ 0];
		EDVJSData edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		if (!Equality.JScriptEquals(edvSender, null))
		{
		return_value = edvSender[varName];
		} else
		{
		return_value = edvServer.edvar(varName, edvClient, edvJSData);
		}
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		}
		return return_value;
	}

	/// <summary>
	/// Two-step lookup. The Value of varLinkName, turned into a string, is itself a variable name,
	/// and that second variable is returned. For example, if X holds "Y.Z", edvarlinked("X")
	/// returns variable Y.Z.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static IVariable edvarlinked (Object _edvarlinked_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, String varLinkName)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		IVariable return_value;
		Client edvClient = (Client)_edvjsc_locals[ 0];
		EDVJSData edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		LateBinding _edvjsc_abc = new LateBinding("ToString");
		_edvjsc_abc.obj = Microsoft.JScript.Convert.ToObject((Object) (edvServer.edvar(varLinkName, edvClient, edvJSData).Value), _edvjsc_en);
		return_value = edvServer.edvar(Microsoft.JScript.Convert.ToString(_edvjsc_abc.Call(new Object [] {}, false, false, _edvjsc_en), true), edvClient, edvJSData);
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		}
		return return_value;
	}

	/// <summary>
	/// Returns the raw Value of the named variable, resolved through edvServer.edvar with no
	/// sender.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static Object edvarvalue (Object _edvarvalue_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, String varName)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		Object return_value;
		Client edvClient = (Client)_edvjsc_locals[ 0];
		EDVJSData edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		}
		return return_value;
	}

	/// <summary>
	/// Returns the named variable's ValueSerialized, except that an array value is replaced by
	/// DBNull.Value.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static Object edvarvalueserialized (Object _edvarvalueserialized_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, String varName)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		Object value, return_value;
		Client edvClient = (Client)_edvjsc_locals[ 0];
		EDVJSData edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		LateBinding _edvjsc_abc = new LateBinding("GetType");

		LateBinding _edvjsc_efg = new LateBinding("IsArray");
		value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		// The type test is made by late binding: GetType on the value, then the IsArray property
		// of the resulting Type.
		_edvjsc_abc.obj = Microsoft.JScript.Convert.ToObject(value, _edvjsc_en);
		_edvjsc_efg.obj = Microsoft.JScript.Convert.ToObject(_edvjsc_abc.Call(new Object [] {}, false, false, _edvjsc_en), _edvjsc_en);
		// IsArray is a property, so it is read as a value rather than called.
		if (Microsoft.JScript.Convert.ToBoolean(_edvjsc_efg.GetNonMissingValue(), true))
		{
		return_value = DBNull.Value;
		} else
		{
		return_value = value;
		}
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		}
		return return_value;
	}

	/// <summary>
	/// Same lookup rule as edvar, with a sender indexer when a sender is given and edvServer.edvar
	/// otherwise. It returns only the found variable's Name.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static String edvarname (Object _edvarname_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, String varName, Variable edvSender)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		String return_value;
		Client edvClient = (Client)_edvjsc_locals[ 0];
		EDVJSData edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		if (!Equality.JScriptEquals(edvSender, null))
		{
		return_value = edvSender[varName].Name;
		} else
		{
		return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		}
		return return_value;
	}

	/// <summary>
	/// Builds a variable from source with Variable.FromModel. When newName is given, it returns the
	/// client's Clone of that built variable under the new name instead. A null newName returns the
	/// built variable as is, with no client involved.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static IVariable edvnew (Object _edvnew_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, Object source, String newName)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		IVariable return_value;
		// Only the client is read from the caller's frame, and only slot 0 is written back,
		// because this helper does not use edvJSData.
		Client edvClient = (Client)_edvjsc_locals[ 0];
		if ((newName) == (null))
		{
		return_value = Variable.FromModel(((Object)(source)));
		} else
		{
		return_value = edvClient.Clone(((IVariable)(Variable.FromModel(((Object)(source))))), ((String)(newName)));
		}
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		}
		return return_value;
	}

	/// <summary>
	/// Runs edvServer.edvcode on pvar and returns the result. A non-null args is wrapped in a new
	/// EDVJSData for this call, and null args reuse the frame's edvJSData.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static Object edvcode (Object _edvcode_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, Object pvar, Object args)
	{
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		Object[] _edvjsc_locals = ((StackFrame)_edvjsc_activation).localVars;
		Object return_value;
		Client edvClient = (Client)_edvjsc_locals[ 0];
		EDVJSData edvJSData = (EDVJSData)_edvjsc_locals[ 2];
		return_value = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		{
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		_edvjsc_locals = ((StackFrame) _edvjsc_activation_tmp).localVars;
		_edvjsc_locals[ 0] = edvClient;
		_edvjsc_locals[ 2] = edvJSData;
		}
		return return_value;
	}

	/// <summary>
	/// Debug hook. It repeatedly hands the current position and values to EDVDebug.Pause. Each
	/// non-null string it returns is evaluated as script in this engine, and the result, or an
	/// error text, becomes the localValues passed on the next round. The loop ends when Pause
	/// returns null.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine )]
	public static void edvDebugPause (Object _edvDebugPause_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_en, Int32 line, Object localValues, Object thisObject)
	{
		// Scratch slots 4 and 5 of this helper's own frame. The first one receives the exception
		// value in the catch block.
		Object _edvjsc_tempabc = null, _edvjsc_tempabcd = null;
		ScriptObject _edvjsc_activation = _edvjsc_en.ScriptObjectStackTop().GetParent();
		String toEval;
		EDVJSData edvJSData = (EDVJSData)((StackFrame) _edvjsc_activation).localVars[  2];
		// The debug id is 0 when there is no edvJSData. A null or DBNull thisObject is replaced by
		// the object this helper was called on.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : _edvDebugPause_this)) != null)
		{
			try
			{
				((StackFrame) _edvjsc_en.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
				Object[] _edvjsc_frame = ((StackFrame) _edvjsc_en.ScriptObjectStackTop()).localVars;
				_edvjsc_frame[0] = line;
				_edvjsc_frame[1] = localValues;
				_edvjsc_frame[2] = thisObject;
				_edvjsc_frame[3] = toEval;
				_edvjsc_frame[4] = _edvjsc_tempabc;
				_edvjsc_frame[5] = _edvjsc_tempabcd;
				_edvjsc_frame[6] = edvJSData;
				// Evaluation runs against the engine's current scope, so assignments made by the
				// text land in the frame slots that are read back next.
				Object evaluated = Eval.JScriptEvaluate(toEval, _edvjsc_en);
				// Reloads every slot the evaluated text may have changed. Slot 0 is coerced back
				// to an int, and slot 3 is turned back into a string.
				edvJSData = (EDVJSData)((StackFrame) _edvjsc_en.ScriptObjectStackTop().GetParent()).localVars[2];
				_edvjsc_frame = ((StackFrame) _edvjsc_en.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(_edvjsc_frame[0], System.TypeCode.Int32, false);
				localValues = _edvjsc_frame[1];
				thisObject = _edvjsc_frame[2];
				toEval = Microsoft.JScript.Convert.ToString(_edvjsc_frame[3], true);
				_edvjsc_tempabc = _edvjsc_frame[4];
				_edvjsc_tempabcd = _edvjsc_frame[5];
				edvJSData = (EDVJSData)_edvjsc_frame[6];
				// The evaluation result replaces localValues, which is the value Pause receives on
				// the next round.
				localValues = evaluated;
			}
			catch (Exception __exception_)
			{
				// Any exception becomes "Error : " followed by its JScript text, and that text is
				// passed to the next Pause call. Nothing is rethrown, so a failing expression does
				// not end the loop.
				_edvjsc_tempabc = Microsoft.JScript.Try.JScriptExceptionValue(__exception_, _edvjsc_en);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(_edvjsc_tempabc, true);
			}
		}
		{
		// On exit, the possibly changed edvJSData is stored back into the caller's slot 2, and
		// this helper's own slots receive their final values.
		ScriptObject _edvjsc_activation_tmp = _edvjsc_en.ScriptObjectStackTop().GetParent();
		((StackFrame) _edvjsc_activation_tmp).localVars[2] = edvJSData;
		}
		Object[] _edvjsc_locals = ((StackFrame) _edvjsc_en.ScriptObjectStackTop()).localVars;
		_edvjsc_locals[0] = line;
		_edvjsc_locals[1] = localValues;
		_edvjsc_locals[2] = thisObject;
		_edvjsc_locals[3] = toEval;
		_edvjsc_locals[4] = _edvjsc_tempabc;
		_edvjsc_locals[5] = _edvjsc_tempabcd;
		_edvjsc_locals[6] = edvJSData;
	}
	}
}
