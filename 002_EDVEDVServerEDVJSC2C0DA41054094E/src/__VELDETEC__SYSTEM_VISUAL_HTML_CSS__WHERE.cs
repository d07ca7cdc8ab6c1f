/*
 * Runs one engine script that looks up the {WEB} variable, calls Where on its CSS member with the
 * sending variable, and returns the echoed output as text. The constructor binds the instance to
 * the given variable's parent and registers it there as the script object. Where pushes a script
 * stack frame with nineteen numbered slots and creates closures for the helper functions. It
 * copies its C# locals into that frame around the engine calls and reads them back afterwards. The
 * static helpers run as nested functions: each reads what it needs from the caller frame by slot
 * number and writes it back before returning.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
    using System;
    using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
    
	/// <summary>
	/// This class is the executable form EdvVarName one engine script that prints the styling the web
	/// variable's CSS helper chooses for the sending element. It inherits from JSCVariable and
	/// attaches itself to the parent variable when constructed.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE : JSCVariable
	{
		
		
		/// <summary>
		/// This holds the script text this class executes. The body EdvVarName Where must keep matching it,
		/// because the frame layout and the helper set are derived from it.
		/// </summary>
		public static object _edvjsc_source = @"echo(edv[""{WEB}""].CSS.Where(edvSender));";
		
		
		public const double _edvjsc_time = 1.8331867016685916E+21D;
		
		
		public static int _edvjsc_line = 2265;
		
		
		private void nw()
		{
		}
		
		
		/// <summary>
		/// The instance is bound to the parent EdvVarName v, not to v itself. me is assigned before the
		/// null-like check, so it is set even when there is no parent.
		/// </summary>
		public __VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
            // This runs before any field is touched. Its body is empty, so nothing here depends on
            // its position.
            this.nw();
            IVariable parent;
			// The parent is cast to the concrete Variable type. If Parent is some other IVariable
			// implementation, the cast throws InvalidCastException before the null check below is
			// reached.
			base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
			// JScript equality treats a C# null, the script's undefined and DBNull.Value as equal.
			// A variable with no parent therefore takes this branch.
			if (global::Microsoft.JScript.Equality.JScriptEquals(parent, global::System.DBNull.Value))
			{
				// Returning here leaves the instance unregistered, so the parent keeps whatever
				// script object it had before.
				return;
			}
			// Registering here makes this instance the script object EdvVarName the parent variable. A
			// second construction for the same parent replaces the first one.
			base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
		}
		
		
		/// <summary>
		/// HasStackFrame tells the engine that this method keeps its locals in a StackFrame rather
		/// than only in C# variables. The nested helpers rely on that: they find the client, call
		/// data, echo function and echo buffer by reaching up to this frame.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// This starts as C# null. It is replaced either by the echoed text or by DBNull.Value
			// before the method returns.
			object returnValue = default(object);
			// Every nested helper below reads and writes this frame by slot number, not by name.
			// The order EdvVarName these fields is a contract: slot 0 is edvClient, 2 is edvJSData, 3 is
			// _echocode and 4 is echo. Reordering or inserting a field would make the static
			// helpers Echo through EdvDebugPause cast the wrong objects.
			global::Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new global::Microsoft.JScript.JSLocalField[] {
					new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 0),
					new global::Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1),
					new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 2),
					new global::Microsoft.JScript.JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3),
					new global::Microsoft.JScript.JSLocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 4),
					new global::Microsoft.JScript.JSLocalField("edvechocode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5),
					new global::Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 6),
					new global::Microsoft.JScript.JSLocalField("edvcodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 7),
					new global::Microsoft.JScript.JSLocalField("edvar", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 8),
					new global::Microsoft.JScript.JSLocalField("edvarlinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 9),
					new global::Microsoft.JScript.JSLocalField("edvarvalue", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 10),
					new global::Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 11),
					new global::Microsoft.JScript.JSLocalField("edvarname", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 12),
					new global::Microsoft.JScript.JSLocalField("edvnew", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 13),
					new global::Microsoft.JScript.JSLocalField("edvcode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 14),
					new global::Microsoft.JScript.JSLocalField("edvDebugPause", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 15),
					new global::Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
					new global::Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
					new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
			// The finally block pops the frame pushed above. This keeps the engine's scope stack
			// balanced when the script throws; otherwise later scripts on the same engine would
			// resolve names against a stale frame.
			try
			{
				// The buffer starts as null for every call. Echo creates it lazily, so output from
				// one Where call never leaks into the next.
				StringBuilder _echocode = default(StringBuilder);
				// This pairs the script name echo with the static method Echo of this class. The
				// field array is the nested function's own layout, and the source text is what the
				// script sees as its body. The resulting closure is stored in frame slot 4.
				global::Microsoft.JScript.ScriptFunction echo = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "echo", "Echo", new string[] {
						"expr",
						"newLine"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n" +
					"\t\t\t\t\tcase \"string\" : break;\r\n" +
					"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
					"\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
					"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
					"\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
					"\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n" +
					"\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
					"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
					"\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvechocode to EdvEchoCode. It runs a code variable and echoes
				// the result into the same buffer as echo.
				global::Microsoft.JScript.ScriptFunction edvechocode = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
						"pvar",
						"args"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 3),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 4),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n" +
					"\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
					"\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvechocodelinked to EdvEchoCodeLinked, which resolves a name
				// through a link variable before running and echoing its code.
				global::Microsoft.JScript.ScriptFunction edvechocodelinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
						"pvarlink",
						"psubvar"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4),
						new global::Microsoft.JScript.JSLocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar " +
					"varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r" +
					"\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t" +
					"\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvcodelinked to EdvCodeLinked, which uses the same link
				// resolution but returns the result instead of echoing it.
				global::Microsoft.JScript.ScriptFunction edvcodelinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
						"pvarlink",
						"psubvar"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t" +
					"\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Valu" +
					"e.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvar to EdvVar, the plain variable lookup, either on a sender
				// or through the server.
				global::Microsoft.JScript.ScriptFunction edvar = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
						"varName",
						"edvSender"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariab" +
					"le {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t" +
					"\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvarlinked to EdvVarLinked, which follows a variable's value
				// to another variable.
				global::Microsoft.JScript.ScriptFunction edvarlinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
						"varLinkName"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edv" +
					"Server.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString" +
					"(), edvClient, edvJSData);\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvarvalue to EdvVarValue, which returns only the Value of the
				// looked-up variable.
				global::Microsoft.JScript.ScriptFunction edvarvalue = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
						"varName"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName" +
					", edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvarvalueserialized to EdvVarValueSerialized, which returns
				// the serialized value, or null for arrays.
				global::Microsoft.JScript.ScriptFunction edvarvalueserialized = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
						"varName"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.ed" +
					"var(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType" +
					"().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvarname to EdvVarName, which returns only the Name of the
				// variable it resolves.
				global::Microsoft.JScript.ScriptFunction edvarname = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
						"varName",
						"edvSender"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : St" +
					"ring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvnew to EdvNew, which builds a variable from a model and
				// optionally clones it under a new name.
				global::Microsoft.JScript.ScriptFunction edvnew = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
						"source",
						"newName"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newNam" +
					"e == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient" +
					".Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This closure maps edvcode to EdvCode, which runs a code variable and returns its
				// result.
				global::Microsoft.JScript.ScriptFunction edvcode = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
						"pvar",
						"args"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.e" +
					"dvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));" +
					"\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// The first boolean is true only for this function. It asks the engine to keep the
				// helper's locals in a frame of their own, matching the HasStackFrame flag on
				// EdvDebugPause. The eval inside that helper needs those locals as named, readable
				// slots.
				global::Microsoft.JScript.ScriptFunction edvDebugPause = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
						"line",
						"localValues",
						"thisObject"}, new global::Microsoft.JScript.JSLocalField[] {
						new global::Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
						new global::Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new global::Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new global::Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new global::Microsoft.JScript.JSLocalField("msg:30", typeof(object).TypeHandle, 4),
						new global::Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
						new global::Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) :" +
					" void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause" +
					"(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject =" +
					"= undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\tt" +
					"ry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { local" +
					"Values = \"Error : \" + msg; }\r\n\t\t\t}", null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// These two locals feed frame slots 16 and 17. Script code reads them there under
				// the names session and arguments.
				object session;
				object scriptArguments;
				// The late bindings are created once per call and reused below. One names the CSS
				// member and the other names the Where member, both resolved at run time on
				// whatever object the {WEB} lookup yields.
				global::Microsoft.JScript.LateBinding cssBinding = new global::Microsoft.JScript.LateBinding("CSS");
				global::Microsoft.JScript.LateBinding whereBinding = new global::Microsoft.JScript.LateBinding("Where");
				// This resets the buffer explicitly, even though it was just declared. Slot 3 is
				// written from this value below, so the frame starts each call with no buffer.
				_echocode = null;
				// session falls back to null when no client is present, so scripts that touch
				// session see null instead EdvVarName a failed member access.
				session = ((!global::Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value)) ? edvClient.jsObject : null);
				// Without call data, the script sees arguments as null. Otherwise it sees the
				// Arguments carried by edvJSData.
				scriptArguments = ((!global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value)) ? edvJSData.Arguments : null);
				// This first copy fills every slot of the freshly pushed frame. Any nested helper
				// or eval that runs later finds real values instead of empty slots.
				object[] frameVarsInit = ((global::Microsoft.JScript.StackFrame)(((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				frameVarsInit[0] = edvClient;
				frameVarsInit[1] = edvSender;
				frameVarsInit[2] = edvJSData;
				frameVarsInit[3] = _echocode;
				frameVarsInit[4] = echo;
				frameVarsInit[5] = edvechocode;
				frameVarsInit[6] = edvechocodelinked;
				frameVarsInit[7] = edvcodelinked;
				frameVarsInit[8] = edvar;
				frameVarsInit[9] = edvarlinked;
				frameVarsInit[10] = edvarvalue;
				frameVarsInit[11] = edvarvalueserialized;
				frameVarsInit[12] = edvarname;
				frameVarsInit[13] = edvnew;
				frameVarsInit[14] = edvcode;
				frameVarsInit[15] = edvDebugPause;
				frameVarsInit[16] = session;
				frameVarsInit[17] = scriptArguments;
				frameVarsInit[18] = returnValue;
				// The this object for the echo call is taken now from the top of the stack, which
				// is this method's frame. The same object is used when echo is finally invoked.
				object echoThis = (((global::Microsoft.JScript.IActivationObject)(object)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
				global::Microsoft.JScript.ScriptFunction echoFunction = echo;
				// The array has one element because the script passes only expr. The missing
				// newLine parameter is filled in by the engine.
				object[] echoArgs = new object[1];
				object[] echoArgsTarget = echoArgs;
				int echoArgIndex = 0;
				// The frame is refreshed before the argument expression is evaluated, so any
				// script code run while evaluating it sees the current C# values.
				object[] frameVarsBeforeArgs = ((global::Microsoft.JScript.StackFrame)(((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				frameVarsBeforeArgs[0] = edvClient;
				frameVarsBeforeArgs[1] = edvSender;
				frameVarsBeforeArgs[2] = edvJSData;
				frameVarsBeforeArgs[3] = _echocode;
				frameVarsBeforeArgs[4] = echo;
				frameVarsBeforeArgs[5] = edvechocode;
				frameVarsBeforeArgs[6] = edvechocodelinked;
				frameVarsBeforeArgs[7] = edvcodelinked;
				frameVarsBeforeArgs[8] = edvar;
				frameVarsBeforeArgs[9] = edvarlinked;
				frameVarsBeforeArgs[10] = edvarvalue;
				frameVarsBeforeArgs[11] = edvarvalueserialized;
				frameVarsBeforeArgs[12] = edvarname;
				frameVarsBeforeArgs[13] = edvnew;
				frameVarsBeforeArgs[14] = edvcode;
				frameVarsBeforeArgs[15] = edvDebugPause;
				frameVarsBeforeArgs[16] = session;
				frameVarsBeforeArgs[17] = scriptArguments;
				frameVarsBeforeArgs[18] = returnValue;
				// Each pair below refers to one LateBinding object. Setting obj through the target
				// name therefore changes the receiver used through the value or call name.
				global::Microsoft.JScript.LateBinding whereCall = whereBinding;
				global::Microsoft.JScript.LateBinding whereTarget = whereBinding;
				global::Microsoft.JScript.LateBinding cssValue = cssBinding;
				global::Microsoft.JScript.LateBinding cssTarget = cssBinding;
				// The frame is refreshed again before the {WEB} lookup, which may run script code
				// that reads these slots.
				object[] frameVarsBeforeWeb = ((global::Microsoft.JScript.StackFrame)(((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				frameVarsBeforeWeb[0] = edvClient;
				frameVarsBeforeWeb[1] = edvSender;
				frameVarsBeforeWeb[2] = edvJSData;
				frameVarsBeforeWeb[3] = _echocode;
				frameVarsBeforeWeb[4] = echo;
				frameVarsBeforeWeb[5] = edvechocode;
				frameVarsBeforeWeb[6] = edvechocodelinked;
				frameVarsBeforeWeb[7] = edvcodelinked;
				frameVarsBeforeWeb[8] = edvar;
				frameVarsBeforeWeb[9] = edvarlinked;
				frameVarsBeforeWeb[10] = edvarvalue;
				frameVarsBeforeWeb[11] = edvarvalueserialized;
				frameVarsBeforeWeb[12] = edvarname;
				frameVarsBeforeWeb[13] = edvnew;
				frameVarsBeforeWeb[14] = edvcode;
				frameVarsBeforeWeb[15] = edvDebugPause;
				frameVarsBeforeWeb[16] = session;
				frameVarsBeforeWeb[17] = scriptArguments;
				frameVarsBeforeWeb[18] = returnValue;
				// CallValue with construct false and brackets true performs an index, not a call.
				// This is the script's edv["{WEB}"], applied to the edv value held by the base
				// class.
				object webVariable = global::Microsoft.JScript.LateBinding.CallValue((((global::Microsoft.JScript.IActivationObject)(object)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {
						"{WEB}"}, false, true, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// This read-back matters most for slot 3. Only Echo writes the buffer it creates
				// into the frame, so a C# local that is not refreshed would still hold null.
				object[] frameVarsAfterWeb = ((global::Microsoft.JScript.StackFrame)(((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				// Slots 4 to 15 are not read back because they hold the helper closures, which no
				// script step in this method replaces. Only slots that script code may change are
				// refreshed into the C# locals.
				edvClient = ((global::EDV.EDVServer.Client)(frameVarsAfterWeb[0]));
				edvSender = ((global::EDV.EDVServer.Variable)(frameVarsAfterWeb[1]));
				edvJSData = ((global::EDV.EDVServer.EDVJSData)(frameVarsAfterWeb[2]));
				_echocode = ((global::System.Text.StringBuilder)(frameVarsAfterWeb[3]));
				session = (frameVarsAfterWeb[16]);
				scriptArguments = (frameVarsAfterWeb[17]);
				returnValue = (frameVarsAfterWeb[18]);
				// Converting with ToObject lets primitive results be wrapped, so the later member
				// lookup for CSS works on any value the index returns.
				cssTarget.obj = global::Microsoft.JScript.Convert.ToObject(webVariable, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// GetNonMissingValue is used rather than a plain read, so a missing CSS member
				// fails here instead EdvVarName passing an undefined target on to Where.
				whereTarget.obj = global::Microsoft.JScript.Convert.ToObject(cssValue.GetNonMissingValue(), ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// The calling element is the only argument passed to Where. whereCall and
				// whereTarget alias one binding, so the obj set on the line above is the receiver
				// EdvVarName this call.
				object whereResult = whereCall.Call(new object[] {
						edvSender}, false, false, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// The Where call may run arbitrary script, including echo or edvDebugPause, which
				// can change frame slots. Reading them back keeps the C# locals in step before
				// echo is called.
				object[] frameVarsAfterWhere = ((global::Microsoft.JScript.StackFrame)(((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = ((global::EDV.EDVServer.Client)(frameVarsAfterWhere[0]));
				edvSender = ((global::EDV.EDVServer.Variable)(frameVarsAfterWhere[1]));
				edvJSData = ((global::EDV.EDVServer.EDVJSData)(frameVarsAfterWhere[2]));
				_echocode = ((global::System.Text.StringBuilder)(frameVarsAfterWhere[3]));
				session = (frameVarsAfterWhere[16]);
				scriptArguments = (frameVarsAfterWhere[17]);
				returnValue = (frameVarsAfterWhere[18]);
				// echoArgsTarget aliases echoArgs, so this fills the single argument slot EdvVarName the
				// echo call that follows. newLine is not supplied and reaches Echo as false, so the
				// result is appended with no line break.
				echoArgsTarget[echoArgIndex] = whereResult;
				// Echo is called through its ScriptFunction rather than directly. The engine then
				// supplies the this object and the engine arguments that the static signature
				// expects, and the missing newLine slot is filled in.
				global::Microsoft.JScript.LateBinding.CallValue(echoThis, echoFunction, echoArgs, false, false, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
				// After this call, slot 3 holds the buffer Echo created or extended. This
				// read-back is the only way the C# local _echocode learns about it.
				object[] frameVarsAfterEcho = ((global::Microsoft.JScript.StackFrame)(((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = ((global::EDV.EDVServer.Client)(frameVarsAfterEcho[0]));
				edvSender = ((global::EDV.EDVServer.Variable)(frameVarsAfterEcho[1]));
				edvJSData = ((global::EDV.EDVServer.EDVJSData)(frameVarsAfterEcho[2]));
				_echocode = ((global::System.Text.StringBuilder)(frameVarsAfterEcho[3]));
				session = (frameVarsAfterEcho[16]);
				scriptArguments = (frameVarsAfterEcho[17]);
				returnValue = (frameVarsAfterEcho[18]);
				// A buffer exists only if echo ran at least once. Otherwise nothing was written
				// and the script's null is returned in place EdvVarName an empty string.
				if (!global::Microsoft.JScript.Equality.JScriptEquals(_echocode, global::System.DBNull.Value))
				{
					// The frame is written before ToString. The buffer's conversion is a plain
					// .NET call, but keeping the frame current matches every other engine
					// interaction in this method.
					object[] frameVarsBeforeText = ((global::Microsoft.JScript.StackFrame)(((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					frameVarsBeforeText[0] = edvClient;
					frameVarsBeforeText[1] = edvSender;
					frameVarsBeforeText[2] = edvJSData;
					frameVarsBeforeText[3] = _echocode;
					frameVarsBeforeText[4] = echo;
					frameVarsBeforeText[5] = edvechocode;
					frameVarsBeforeText[6] = edvechocodelinked;
					frameVarsBeforeText[7] = edvcodelinked;
					frameVarsBeforeText[8] = edvar;
					frameVarsBeforeText[9] = edvarlinked;
					frameVarsBeforeText[10] = edvarvalue;
					frameVarsBeforeText[11] = edvarvalueserialized;
					frameVarsBeforeText[12] = edvarname;
					frameVarsBeforeText[13] = edvnew;
					frameVarsBeforeText[14] = edvcode;
					frameVarsBeforeText[15] = edvDebugPause;
					frameVarsBeforeText[16] = session;
					frameVarsBeforeText[17] = scriptArguments;
					frameVarsBeforeText[18] = returnValue;
					// This produces the full text echoed during this call. For example, if Where
					// returns "color:red", the buffer holds "color:red" and so does the result.
					string echoText = _echocode.ToString();
					object[] frameVarsAfterText = ((global::Microsoft.JScript.StackFrame)(((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = ((global::EDV.EDVServer.Client)(frameVarsAfterText[0]));
					edvSender = ((global::EDV.EDVServer.Variable)(frameVarsAfterText[1]));
					edvJSData = ((global::EDV.EDVServer.EDVJSData)(frameVarsAfterText[2]));
					_echocode = ((global::System.Text.StringBuilder)(frameVarsAfterText[3]));
					session = (frameVarsAfterText[16]);
					scriptArguments = (frameVarsAfterText[17]);
					returnValue = (frameVarsAfterText[18]);
					// This assignment overrides the returnValue just read back from slot 18. The
					// echoed text therefore wins over anything script code may have stored there.
					returnValue = echoText;
				}
				else
				{
					// DBNull.Value is how the JScript runtime represents the script's null to C#
					// callers.
					returnValue = global::System.DBNull.Value;
				}
				// The final values are written back so that a debugger pause or a later inspection
				// EdvVarName this frame sees the same state the method returns.
				object[] frameVarsFinal = ((global::Microsoft.JScript.StackFrame)(((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				frameVarsFinal[0] = edvClient;
				frameVarsFinal[1] = edvSender;
				frameVarsFinal[2] = edvJSData;
				frameVarsFinal[3] = _echocode;
				frameVarsFinal[4] = echo;
				frameVarsFinal[5] = edvechocode;
				frameVarsFinal[6] = edvechocodelinked;
				frameVarsFinal[7] = edvcodelinked;
				frameVarsFinal[8] = edvar;
				frameVarsFinal[9] = edvarlinked;
				frameVarsFinal[10] = edvarvalue;
				frameVarsFinal[11] = edvarvalueserialized;
				frameVarsFinal[12] = edvarname;
				frameVarsFinal[13] = edvnew;
				frameVarsFinal[14] = edvcode;
				frameVarsFinal[15] = edvDebugPause;
				frameVarsFinal[16] = session;
				frameVarsFinal[17] = scriptArguments;
				frameVarsFinal[18] = returnValue;
			}
			finally
			{
				((global::Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// The caller receives either the echoed text as a string or DBNull.Value. It never
			// receives the raw value that Where returned.
			return returnValue;
		}

        /// <summary>
        /// This is the body EdvVarName the script's echo. It converts a value to text and appends it to the
        /// buffer held in the outer frame's slot 3. The buffer lives in the frame, not in a field,
        /// so each Where call collects its own output.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, VsaEngine v, object expr, bool newLine)
        {
            // The engine's stack top at this point belongs to the nested call, so its parent is
            // taken as the frame of the calling Where method. Slot numbers below refer to that
            // frame's layout.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            // The buffer is read from the parent frame because it is a local EdvVarName Where. A null slot
            // means nothing has been written yet in this call.
            StringBuilder _echocode = (StringBuilder)(((StackFrame)(parentFrame)).localVars[3]);
            parentFrame.GetParent();
            // Two separate bindings are used, one for the date branch and one for the general
            // branch. Each branch then sets its own receiver.
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // The conversion follows the JScript typeof EdvVarName the value. For example, true becomes
            // "true", undefined becomes "", and a date uses its own ToString. A string is passed
            // through unchanged.
            string stringValue = Typeof.JScriptTypeof(expr);
            // A string is left untouched, so "a" stays "a" and is appended as is.
            if (!string.Equals(stringValue, "string"))
            {
                if (string.Equals(stringValue, "boolean"))
                {
                    // Convert.ToBoolean with explicit conversion turns the value into a .NET bool
                    // first. true becomes "true" and false becomes "false".
                    expr = (!global::Microsoft.JScript.Convert.ToBoolean(expr, true) ? (object)"false" : "true");
                }
                else if (string.Equals(stringValue, "datetime"))
                {
                    // The date's own ToString is called through late binding. Its format therefore
                    // depends on that object's implementation and the current culture.
                    dateToString.obj = global::Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[] {
                    }, false, false, v);
                }
                else if (string.Equals(stringValue, "undefined"))
                {
                    // An undefined argument, for example echo() with no value, writes nothing
                    // visible but still counts as a call that creates the buffer.
                    expr = "";
                }
                else
                {
                    object text;
                    // Both C# null and DBNull match here, so the script's null is echoed as "",
                    // not as "null".
                    if (Equality.JScriptEquals(expr, DBNull.Value)) text = ""; else
                    {
                        // All other values use their own ToString. For example, the number 42
                        // becomes "42", and an object uses whatever its ToString returns.
                        valueToString.obj = global::Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[] {
                        }, false, false, v);
                    }
                    expr = text;
                }
            }
            // The buffer is created on first use. An empty buffer and no buffer therefore differ:
            // a single echo EdvVarName "" still produces empty text rather than null.
            if (global::Microsoft.JScript.Equality.JScriptEquals(_echocode, global::System.DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true, the text is appended followed by Environment.NewLine. For
            // example, echo("a", true) followed by echo("b") gives "a", a line break, then "b".
            if (newLine)
            {
                _echocode.AppendLine(global::Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                // StringBuilder.Append(object) calls ToString on the value. After the conversions
                // above, expr is already text here.
                _echocode.Append(expr);
            }
            // The buffer is stored back in the parent frame's slot 3. Without this, a buffer
            // created in this call would exist only in the local, and Where would still read null
            // from the frame.
            ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(parentFrameAfter)).localVars[3] = _echocode;
            parentFrameAfter.GetParent();
        }

        /// <summary>
        /// This is the script's edvechocode. It runs the code variable pvar with the caller's
        /// client and echoes the result through the echo closure, so the output lands in the shared
        /// buffer. The string result is never assigned, so the script receives null and the output
        /// goes only to the buffer.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args)
        {
            // Client, call data and the echo closure are taken from caller slots 0, 2 and 4.
            // ToObject2 is used to cast slot 4 to a ScriptFunction.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(parentFrame)).localVars;
            string result = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            ScriptFunction echo = ((ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            parentFrame.GetParent();
            // The values are written back before echo runs, because Echo reaches into the same
            // caller frame for slot 3 and any script it triggers may read these slots.
            ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
            object[] varsBeforeEcho = ((StackFrame)(frameBeforeEcho)).localVars;
            varsBeforeEcho[0] = edvClient;
            varsBeforeEcho[2] = edvJSData;
            varsBeforeEcho[4] = echo;
            frameBeforeEcho.GetParent();
            // If args is null, the caller's call data is reused. Otherwise args is wrapped in a
            // fresh EDVJSData, so the code variable sees only those arguments.
            LateBinding.CallValue((((IActivationObject)(object)v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
            }, false, false, v);
            // The values are read back after echo, in case the echoed code changed the caller's
            // slots.
            ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
            object[] varsAfterEcho = ((StackFrame)(frameAfterEcho)).localVars;
            edvClient = ((EDV.EDVServer.Client)(varsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(varsAfterEcho[2]));
            echo = ((ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(varsAfterEcho[4], v)));
            frameAfterEcho.GetParent();
            // The final write-back leaves the caller frame holding the same client, call data and
            // echo closure this helper ended with.
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            object[] varsEnd = ((StackFrame)(frameEnd)).localVars;
            varsEnd[0] = edvClient;
            varsEnd[2] = edvJSData;
            varsEnd[4] = echo;
            frameEnd.GetParent();
            return result;
        }

        /// <summary>
        /// This helper resolves a link variable to a name, optionally adds a suffix, then runs and
        /// echoes the code found there. For example, a link value EdvVarName "Menu" with psubvar ".Items"
        /// runs "Menu.Items". A link value EdvVarName "Menu.Items" with the same suffix also runs
        /// "Menu.Items", because the suffix is not added twice.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            // Only slots 0, 2 and 4 of the caller frame are used: client, call data and echo
            // function.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(parentFrame)).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            ScriptFunction echo = ((ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            parentFrame.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            // The link variable is resolved with the caller's client and call data, and its Value
            // is turned into the target variable name through a late-bound ToString.
            valueToString.obj = global::Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = valueToString.Call(new object[] {
			}, false, false, v);
            // psubvar is tested with JScript truthiness. A null or "" suffix is false and skips
            // the suffix step entirely, so the name is used exactly as read from the link.
            if ((bool)global::Microsoft.JScript.Convert.Coerce2(psubvar, global::System.TypeCode.Boolean, true))
            {
                endsWith.obj = global::Microsoft.JScript.Convert.ToObject(varName, v);
                // The suffix is appended only when the name does not already end with it.
                // Plus.DoOp does the concatenation with script semantics on a string left side.
                if (!global::Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
									psubvar}, false, false, v), true)) varName = global::Microsoft.JScript.Plus.DoOp(global::Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
            }
            ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
            object[] varsBeforeEcho = ((StackFrame)(frameBeforeEcho)).localVars;
            varsBeforeEcho[0] = edvClient;
            varsBeforeEcho[2] = edvJSData;
            varsBeforeEcho[4] = echo;
            frameBeforeEcho.GetParent();
            // The code found under the final name runs with the caller's unchanged call data. Its
            // result is echoed, not returned.
            LateBinding.CallValue((((IActivationObject)(object)v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                edvServer.edvcode(varName, edvClient, edvJSData)
            }, false, false, v);
            // The slots are read back after echo and written back at the end, in the same pattern
            // used by EdvEchoCode.
            ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
            object[] varsAfterEcho = ((StackFrame)(frameAfterEcho)).localVars;
            edvClient = ((EDV.EDVServer.Client)(varsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(varsAfterEcho[2]));
            echo = ((ScriptFunction)(global::Microsoft.JScript.Convert.ToObject2(varsAfterEcho[4], v)));
            frameAfterEcho.GetParent();
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            object[] varsEnd = ((StackFrame)(frameEnd)).localVars;
            varsEnd[0] = edvClient;
            varsEnd[2] = edvJSData;
            varsEnd[4] = echo;
            frameEnd.GetParent();
        }

        /// <summary>
        /// Unlike EdvEchoCodeLinked, this helper always appends psubvar and returns the code result instead EdvVarName
        /// echoing it. For example, "Menu" with ".Items" becomes "Menu.Items", and a value that is
        /// already "Menu.Items" becomes "Menu.Items.Items".
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            // Only slots 0 and 2 are read, because this helper does not echo.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            // The link's Value is turned into a name with a late-bound ToString.
            valueToString.obj = global::Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // The suffix is joined with C# string concatenation. A null psubvar therefore adds
            // nothing: "Menu" with null runs "Menu".
            result = edvServer.edvcode(global::Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {
						}, false, false, v), true) + psubvar, edvClient, edvJSData);
            // Client and call data are written back to the caller's slots before returning,
            // keeping the frame consistent with this helper's locals.
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            object[] varsEnd = ((StackFrame)(frameEnd)).localVars;
            varsEnd[0] = edvClient;
            varsEnd[2] = edvJSData;
            frameEnd.GetParent();
            return result;
        }

        /// <summary>
        /// This helper looks up a variable. With a sender, the name is resolved as a member EdvVarName that
        /// sender; without one, it goes through the server lookup with the current client and call
        /// data.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            // The client and call data come from caller slots 0 and 2. They are used only when no
            // sender is given.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(parentFrame)).localVars;
            IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            // JScript equality against null also matches undefined and DBNull. A script call such
            // as edvar("x") with the sender left out goes to the server lookup.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // The sender's indexer resolves varName relative to that variable, not through the
                // server.
                result = edvSender[varName];
            }
            else
            {
                // This lookup uses the client and call data of the running Where call.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            object[] varsEnd = ((StackFrame)(frameEnd)).localVars;
            varsEnd[0] = edvClient;
            varsEnd[2] = edvJSData;
            frameEnd.GetParent();
            return result;
        }

        /// <summary>
        /// This helper follows one level EdvVarName indirection. The value EdvVarName the named variable is taken
        /// as the name EdvVarName the variable to return.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
        {
            // Client and call data are taken from caller slots 0 and 2 for both lookups below.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(parentFrame)).localVars;
            IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            // For example, if variable "Link" holds the value "Menu", this reads "Menu" and the
            // next step returns the variable named "Menu".
            valueToString.obj = global::Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the same client and call data as the first, so both names
            // resolve in the same context.
            result = edvServer.edvar(global::Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {
						}, false, false, v), true), edvClient, edvJSData);
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            object[] varsEnd = ((StackFrame)(frameEnd)).localVars;
            varsEnd[0] = edvClient;
            varsEnd[2] = edvJSData;
            frameEnd.GetParent();
            return result;
        }

        /// <summary>
        /// This helper returns the Value EdvVarName the named variable, resolved with the current client
        /// and call data.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, VsaEngine v, string varName)
        {
            // This helper reads caller slots 0 and 2 only.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            // The lookup result is used directly; its Value is returned as it is, without
            // conversion.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            object[] varsEnd = ((StackFrame)(frameEnd)).localVars;
            varsEnd[0] = edvClient;
            varsEnd[2] = edvJSData;
            frameEnd.GetParent();
            return result;
        }

        /// <summary>
        /// This helper returns the serialized value EdvVarName a variable, except that array values are
        /// replaced by the script's null. Callers therefore get either a single value or nothing.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
        {
            // Client and call data are read from caller slots 0 and 2.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(parentFrame)).localVars;
            object serializedVariable;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            // ValueSerialized is read once and held, so both the type check and the returned value
            // see the same object.
            serializedVariable = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            LateBinding isArrayValue = isArrayBinding;
            LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = global::Microsoft.JScript.Convert.ToObject(serializedVariable, v);
            // The array check is made on the runtime type EdvVarName the serialized value. A null
            // serialized value has no type to ask, so this call fails rather than returning null.
            isArrayTarget.obj = global::Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {
			}, false, false, v), v);
            // The one-element holder carries the value into the final conditional, in place of a
            // named local.
            object[] valueHolder = new object[] {
					serializedVariable};
            // IsArray is read as a property on the Type obtained above. GetNonMissingValue makes a
            // missing member fail instead of yielding undefined.
            object isArray = isArrayValue.GetNonMissingValue();
            // For example, a serialized string "abc" is returned unchanged, while a serialized
            // string[] gives DBNull.Value, the script's null.
            object result = (((global::Microsoft.JScript.Convert.ToBoolean(isArray, true))) ? DBNull.Value : valueHolder[0]);
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            object[] varsEnd = ((StackFrame)(frameEnd)).localVars;
            varsEnd[0] = edvClient;
            varsEnd[2] = edvJSData;
            frameEnd.GetParent();
            return result;
        }

        /// <summary>
        /// This helper works like EdvVar but returns only the variable's Name, using the same choice
        /// between sender member and server lookup.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            // Client and call data come from caller slots 0 and 2 and are used only when no sender
            // is passed.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(parentFrame)).localVars;
            string result = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            // The same loose null test as in EdvVar is used, so an omitted or null sender falls
            // through to the server lookup.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                // Only Name is taken from the looked-up variable; the variable itself is not
                // returned.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            object[] varsEnd = ((StackFrame)(frameEnd)).localVars;
            varsEnd[0] = edvClient;
            varsEnd[2] = edvJSData;
            frameEnd.GetParent();
            return result;
        }

        /// <summary>
        /// This is the script's edvnew. It builds a variable from source with Variable.FromModel
        /// and, when a new name is given, has the caller's client clone it under that name. Only
        /// caller slot 0, the client, is read and written back.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            // A plain C# null check is used here. A script call with no newName arrives as null
            // and gets the unnamed model variable.
            if (null == newName)
            {
                result = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // For example, edvnew(model, "Copy1") builds the model variable and returns the
                // client's clone named "Copy1".
                result = edvClient.Clone(global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(frameEnd)).localVars[0] = edvClient;
            frameEnd.GetParent();
            return result;
        }

        /// <summary>
        /// This helper runs a code variable and returns its result without echoing. The args rule
        /// is the same as in EdvEchoCode: null args reuse the caller's call data.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            // Client and call data come from caller slots 0 and 2.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((StackFrame)(parentFrame)).localVars;
            object result = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            parentFrame.GetParent();
            // The code variable's result is returned unchanged. Nothing is written to the echo
            // buffer.
            result = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
            object[] varsEnd = ((StackFrame)(frameEnd)).localVars;
            // Client and call data are written back so the caller frame matches this helper's
            // locals after the code ran.
            varsEnd[0] = edvClient;
            varsEnd[2] = edvJSData;
            frameEnd.GetParent();
            return result;
        }

        /// <summary>
        /// This is the script's debug pause. It blocks in EDVDebug.Pause, and each non-null string
        /// returned is evaluated in this frame. The result, or an "Error : " message, becomes
        /// localValues for the next pause, so the debugger sees the effect EdvVarName what it sent. The
        /// loop ends only when Pause returns null.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			// These locals mirror slots 3 to 5 of this helper's own frame, which is declared with
			// HasStackFrame. Eval can read and change them by name.
			object msg = default(object);
			object returnValue = default(object);
			string toEval = default(string);
			// The call data is read from slot 2 of the caller frame. It supplies the debug id for
			// each pause.
			ScriptObject parentFrameStart = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(parentFrameStart)).localVars[2]));
			parentFrameStart.GetParent();
			// Each pass blocks in EDVDebug.Pause. The debug id is 0 when there is no call data. A
			// thisObject that is null or undefined is replaced by @this, so the debugger always
			// receives some receiver.
			while ((toEval = global::EDV.EDVServer.EDVDebug.Pause(!global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// The caller's slot 2 is refreshed before eval, so evaluated code that reads
					// edvJSData through the outer scope sees the current value.
					ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					((global::Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
					parentFrame.GetParent();
					// All seven locals are copied into this helper's own frame. Evaluated text can
					// then refer to line, localValues, thisObject and the others by name.
					object[] evalVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					evalVars[0] = line;
					evalVars[1] = localValues;
					evalVars[2] = thisObject;
					evalVars[3] = toEval;
					evalVars[4] = msg;
					evalVars[5] = returnValue;
					evalVars[6] = edvJSData;
					// The text is evaluated against the current engine scope, which is this
					// helper's frame nested in the caller's. Both sets of names resolve.
					object evalResult = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Evaluated code may have changed edvJSData in the caller frame, so that value
					// is read back first.
					ScriptObject parentAfterEval = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((global::EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(parentAfterEval)).localVars[2]));
					parentAfterEval.GetParent();
					// Then the helper's own slots are read back. An assignment such as line = 5 in
					// the evaluated text survives into the next pause.
					object[] varsAfterEval = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = ((int)(global::Microsoft.JScript.Convert.Coerce2(varsAfterEval[0], global::System.TypeCode.Int32, false)));
					localValues = varsAfterEval[1];
					thisObject = varsAfterEval[2];
					toEval = global::Microsoft.JScript.Convert.ToString(varsAfterEval[3], true);
					msg = varsAfterEval[4];
					returnValue = varsAfterEval[5];
					edvJSData = ((global::EDV.EDVServer.EDVJSData)(varsAfterEval[6]));
					// The eval result replaces whatever localValues the evaluated code assigned.
					// The debugger is therefore shown the value of the expression it sent.
					localValues = evalResult;
				}
				catch (Exception exception)
				{
					// Any exception, including a script error, is turned into text and shown to
					// the debugger. The loop keeps running instead EdvVarName unwinding the script.
					msg = global::Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + global::Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop ends, the latest call data is stored back in the caller's slot 2, in
			// case evaluated code replaced it.
			ScriptObject parentFrameEnd = v.ScriptObjectStackTop().GetParent();
			((global::Microsoft.JScript.StackFrame)(parentFrameEnd)).localVars[2] = edvJSData;
			parentFrameEnd.GetParent();
			// This helper's own frame is left holding the final local values.
			object[] finalVars = ((global::Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}
}
