/*
 * Runs one script routine for a server variable: it looks up the variable
 * ".{HTML}.EDVSTAT.DOCUMENT", calls that object's Where method with the script arguments, the
 * sender's "Purge" child and the client, echoes the result into a text buffer and returns the
 * buffered text. Where pushes a JScript stack frame of 19 named slots holding the client, sender,
 * data, echo buffer, twelve helper functions, session, arguments and return value. The static
 * helpers bound to those functions read and write that frame through OuterLocals, not through C#
 * parameters. Around each step that may run script, Where writes its C# locals into the frame
 * (StoreLocals) and reads them back afterwards (LoadLocals), so both views stay equal.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Data;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable object; creating it attaches the instance to the parent of the given
	/// variable, and Where is the override that the server calls to run the script.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{

		/// <summary>
		/// Script text this class carries; Where performs the same steps: edvar lookup, Where call
		/// with three arguments, then echo.
		/// </summary>
		public static object _edvjsc_source = "echo(edvar(\".{HTML}.EDVSTAT.DOCUMENT\").Where(arguments, edvSender[\"Purge\"], edvClient));";
		public const double _edvjsc_time = 1.833186701667737E+21;
		public static int _edvjsc_line = 55310;

		private void InitializeFields() {}

		/// <summary>
		/// The instance is tied to v.Parent, not to v itself.
		/// </summary>
		public __VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			// base.me is assigned before the null test, so with no parent it is left null and the
			// instance is not registered anywhere.
			base.me = (EDV.EDVServer.Variable) ((parent = v.Parent));
			// JScript equality against DBNull is the script-side null test, and it also matches a
			// plain null parent.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
			{
				return;
			}

			// Publishes this instance as the parent's script object, which is how the parent later
			// reaches Where.
			base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) (this);
		}

		/// <summary>
		/// Returns the local-slot array of the frame on top of the engine's script-object stack,
		/// which is the frame pushed by the method that is currently running with its own stack
		/// frame (Where or WhereEdvDebugPause).
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Returns the local slots of the frame one level below the top; the nested helpers use it
		/// as Where's frame, where client is slot 0, data slot 2, echo buffer slot 3 and echo slot
		/// 4.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Gives the default this object of the current activation, used as the receiver when a
		/// ScriptFunction is called from C#.
		/// </summary>
		private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Calls ToString by name through late binding, after converting the target to a script
		/// object, so JScript objects, dates and CLR values each use their own ToString.
		/// </summary>
		private static object InvokeToString(object target, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return toString.Call(new object[0], false, false, engine);
		}

		/// <summary>
		/// Writes back only client (slot 0) and data (slot 2) of the outer frame; all other slots
		/// keep whatever the helper or nested script left there.
		/// </summary>
		private static void StoreOuter(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] outer = OuterLocals(engine);
			outer[0] = edvClient;
			outer[2] = edvJSData;
		}

		/// <summary>
		/// Slot layout is fixed: 0 client, 1 sender, 2 data, 3 echo buffer, 4 to 15 the helper
		/// functions, 16 session, 17 arguments, 18 return value. The functions array must hold
		/// exactly twelve entries; a longer one would overwrite slot 16 onward.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object returnValue)
		{
			object[] locals = FrameLocals(engine);
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = echoCode;
			functions.CopyTo(locals, 4);
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = returnValue;
		}

		/// <summary>
		/// Reads back every slot except the function slots, picking up changes made by script, for
		/// example the buffer that echo creates in slot 3.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue)
		{
			object[] locals = FrameLocals(engine);
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvSender = (EDV.EDVServer.Variable) locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			echoCode = (System.Text.StringBuilder) locals[3];
			session = locals[16];
			arguments = locals[17];
			returnValue = locals[18];
		}

		/// <summary>
		/// Entry point called by the server; the returned value is the echoed text, or DBNull when
		/// slot 3 still holds no buffer at the end.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			object returnValue = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
			// Slot names and indices here must match StoreLocals, LoadLocals and the slot numbers
			// the helpers read, because script code finds these values by name in this frame.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}
			, engine);
			try{
			System.Text.StringBuilder echoCode;
			Microsoft.JScript.ScriptFunction echo;
			Microsoft.JScript.ScriptFunction edvechocode;
			Microsoft.JScript.ScriptFunction edvechocodelinked;
			Microsoft.JScript.ScriptFunction edvcodelinked;
			Microsoft.JScript.ScriptFunction edvar;
			Microsoft.JScript.ScriptFunction edvarlinked;
			Microsoft.JScript.ScriptFunction edvarvalue;
			Microsoft.JScript.ScriptFunction edvarvalueserialized;
			Microsoft.JScript.ScriptFunction edvarname;
			Microsoft.JScript.ScriptFunction edvnew;
			Microsoft.JScript.ScriptFunction edvcode;
			Microsoft.JScript.ScriptFunction edvDebugPause;
			// Each declaration binds a script-visible name to a static method of this class; the
			// field list names the parameters and the outer variables the function uses, and the
			// string is the script text it stands for.
			echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "echo", "WhereEcho", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}
			, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}"
			, null, engine);
			// edvechocode: runs edvcode on a variable and echoes the output into the shared
			// buffer.
			edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}
			, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}"
			, null, engine);
			// edvechocodelinked: follows a variable whose value is another variable's name,
			// optionally adding a suffix, then echoes that variable's code output.
			edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}
			, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}"
			, null, engine);
			edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
			, null, engine);
			// edvar: resolves a name against the given sender if one is passed, otherwise through
			// edvServer.edvar with this frame's client and data.
			edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvar", "WhereEdvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
			, null, engine);
			edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
			, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
			, null, engine);
			edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
			, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
			, null, engine);
			// edvarvalueserialized: yields the serialized value, or null when it is an array.
			edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
			, null, engine);
			edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
			, null, engine);
			// edvnew: builds a variable from a model, cloning it under a new name through the
			// client when a name is given.
			edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}
			, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
			, null, engine);
			edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
			, null, engine);
			// edvDebugPause: hands control to EDVDebug.Pause and evaluates each string it returns
			// until it returns null.
			edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_GENERAL_EDVDOCUMENT__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:728", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}
			, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
			, null, engine);
			object session;
			object arguments;
			// Late binding resolves Where by name on whatever object the document lookup returns.
			Microsoft.JScript.LateBinding whereCall = new Microsoft.JScript.LateBinding("Where");
			// The buffer starts empty; echo creates it on its first write, and only the LoadLocals
			// after the echo call brings it back here.
			echoCode = null;
			// session is the client's script object, or null when there is no client.
			session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
			// arguments is the data's Arguments, or null when there is no data; it becomes the
			// first argument of Where.
			arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;
			// Order must match frame slots 4 to 15 as named in the frame declaration above.
			Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[]{echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
			// Publishes the initial state before any script function runs.
			StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
			// Captured once here and used later as the receiver of the echo call.
			object thisObject = DefaultThisObject(engine);
			object[] echoArguments = new object[1];

			// No sender is passed, so WhereEdvar takes its server-lookup branch with the frame's
			// client and data.
			object document = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[]{".{HTML}.EDVSTAT.DOCUMENT"}, false, false, engine);
			// Picks up any slot changes the lookup made.
			LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
			whereCall.obj = Microsoft.JScript.Convert.ToObject(document, engine);
			// Argument order mirrors the script: arguments, the Purge child, then the client.
			object[] whereArguments = new object[3];
			whereArguments[0] = arguments;

			// Stored again because the sender indexer below may run script that reads this frame.
			StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
			// Indexing the sender by "Purge" yields its child variable of that name.
			EDV.EDVInterfaces.IVariable purge = edvSender["Purge"];
			LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
			whereArguments[1] = purge;
			whereArguments[2] = edvClient;
			// Calls the document's Where; its result is what gets echoed.
			object result = whereCall.Call(whereArguments, false, false, engine);
			LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
			// Only one argument is passed, so newLine is not set and the result is appended
			// without a line break.
			echoArguments[0] = result;
			Microsoft.JScript.LateBinding.CallValue(thisObject, echo, echoArguments, false, false, engine);
			// Reload is required: WhereEcho placed the buffer in slot 3, while the C# local is
			// still null until this read.
			LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
			// Example: if Where returns "a=1", echo appends "a=1" and that string is returned;
			// DBNull is returned only if slot 3 is still null here.
			if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
			{
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				string text = echoCode.ToString();
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				returnValue = text;
			}
			else
			{
				returnValue = System.DBNull.Value;
			}

			// Leaves the frame consistent with the final C# state before it is popped.
			StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
		}finally{engine.PopScriptObject();}
		return returnValue;
		}

		/// <summary>
		/// Converts expr by its JScript type: strings pass unchanged, booleans become "true" or
		/// "false", dates and other values use their own ToString, undefined and null become empty.
		/// Example: echo(true) appends "true", echo(5) appends "5".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
		{
			// The shared buffer lives in slot 3 of Where's frame, not in this call.
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder) OuterLocals(engine)[3];
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = InvokeToString(expr, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						expr = InvokeToString(expr, engine);
					}
					break;
			}

			// Created lazily, so the first echo in a run allocates the buffer.
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
			{
				echoCode = new System.Text.StringBuilder();
			}

			if (newLine)
			{
				// AppendLine needs a string, so expr is converted here; Append on the other branch
				// takes the object as it is.
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				echoCode.Append(expr);
			}

			// Writing back is needed: a buffer created above would otherwise be lost and Where
			// would read null.
			OuterLocals(engine)[3] = echoCode;
		}

		/// <summary>
		/// Runs edvcode on pvar with a fresh EDVJSData built from args when args is non-null,
		/// otherwise with the frame's data, echoes the output and returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outer[2];
			// The echo function is taken from slot 4, so a script that rebinds echo changes where
			// output goes.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(outer[4], engine);
			Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
			return null;
		}

		/// <summary>
		/// Reads the value of pvarlink as a variable name, appends psubvar unless the name already
		/// ends with it, then echoes edvcode for that name. Example: value "A.B" with ".C" gives
		/// "A.B.C"; value "A.B.C" stays as is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outer[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(outer[4], engine);
			object varName = InvokeToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// A null or empty psubvar is false under JScript truth, which skips the suffix step.
			if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{psubvar}, false, false, engine), true))
				{
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}

			// Restores client, data and echo in the outer frame before calling echo.
			StoreOuter(engine, edvClient, edvJSData);
			OuterLocals(engine)[4] = echo;
			Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
		}

		/// <summary>
		/// Like the echoing variant but returns edvcode's result and always appends psubvar, with
		/// no ends-with check. Example: value "A.B" and ".C" gives "A.B.C"; a null psubvar adds
		/// nothing, as string.Concat treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outer[2];
			object linkedName = InvokeToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// With a sender the name is looked up as the sender's child; without one it goes to
		/// edvServer.edvar with the frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outer[2];
			EDV.EDVInterfaces.IVariable result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Two-step lookup: the value of varLinkName is itself a name, and the variable of that
		/// name is returned. Example: if X holds "Y.Z", edvarlinked("X") returns the variable Y.Z.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outer[2];
			object linkedName = InvokeToString(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns the Value of the named variable.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outer[2];
			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns the serialized value, except that array values become DBNull (null to script).
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outer[2];
			// GetType and IsArray are reached by late binding; IsArray is read as a property
			// through GetNonMissingValue, not called.
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			{
				result = System.DBNull.Value;
			}
			else
			{
				result = value;
			}

			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns the Name of the resolved variable, looked up under the sender when one is given,
		/// otherwise through the server.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outer[2];
			string result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// A null newName returns the variable built from the model; otherwise the client clones it
		/// under newName.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) OuterLocals(engine)[0];
			EDV.EDVInterfaces.IVariable result;
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
			}

			// Only slot 0 is written back, since this helper uses only the client.
			OuterLocals(engine)[0] = edvClient;
			return result;
		}

		/// <summary>
		/// Same argument handling as WhereEdvEchoCode, but the result is returned instead of
		/// echoed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outer[2];
			object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreOuter(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Slot layout of the debug-pause frame: 0 line, 1 localValues, 2 thisObject, 3 toEval, 4
		/// message, 5 return value, 6 data, matching the names in its declaration so evaluated code
		/// can read and assign them.
		/// </summary>
		private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object message, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] locals = FrameLocals(engine);
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = message;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}

		/// <summary>
		/// Loops on EDVDebug.Pause; each string it returns is evaluated in the engine, and the
		/// result, or "Error : " plus the message, becomes localValues for the next Pause call. The
		/// loop ends when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) OuterLocals(engine)[2];
			// The debug id is 0 when there is no data; thisObject falls back to the calling this
			// when it is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Publishes the current values into both frames before evaluating, so the
					// evaluated text sees them by name.
					OuterLocals(engine)[2] = edvJSData;
					StoreDebugLocals(engine, line, localValues, thisObject, toEval, message, returnValue, edvJSData);
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads back what the evaluated text may have assigned, starting with the
					// outer data slot and then this frame's slots.
					edvJSData = (EDV.EDVServer.EDVJSData) OuterLocals(engine)[2];
					object[] locals = FrameLocals(engine);
					line = (int) Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					message = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData) locals[6];
					// Set after the reload so the result of the evaluation, not an assignment made
					// by it, is what the next Pause receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}

			// Final write-back leaves both frames holding the values from the last pass of the
			// loop.
			OuterLocals(engine)[2] = edvJSData;
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, message, returnValue, edvJSData);
		}
	}

}
