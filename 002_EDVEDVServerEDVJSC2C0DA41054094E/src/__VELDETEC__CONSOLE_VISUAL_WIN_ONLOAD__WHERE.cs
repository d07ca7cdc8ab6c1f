/*
 * Sets the log control bounds and the window height and width variables, choosing the size from a
 * SHOWLOG flag, and returns any text that was echoed along the way. The constructor links an
 * instance to the parent of the given variable. Where pushes a JScript stack frame with nineteen
 * named slots, builds script functions over the static helpers further down, and stores the
 * client, script data, echo buffer and those functions in the slots. Every helper reads from, and
 * writes back to, some of slots 0, 2, 3 and 4 of the scope under the engine's top scope. That is
 * why Where copies its locals into the frame before each late-bound call, reads them back
 * afterwards, and pops the frame in a finally block.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable lets the runtime serialize instances. The class overrides Where from
	/// JSCVariable, and its public static methods are the bodies behind the script functions that
	/// Where declares.
	/// </summary>
	[Serializable]
    public class __VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE : JSCVariable
    {
		/// <summary>
		/// Script text for this handler, kept as a string. Where does not evaluate it: it performs
		/// the same assignments through direct late-bound calls, so editing this string alone does
		/// not change what Where does.
		/// </summary>
		public static Object _edvjsc_source = "edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLLOG.BOUNDS\").Value = new Rectangle(0, 0, 600, 140);\r\nedvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.HEIGHT\").Value = edvar(\".{VELDETEC}.CONSOLE.SHOWLOG\").Value ? 250 : 150;\r\nedvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.WIDTH\").Value = edvar(\".{VELDETEC}.CONSOLE.SHOWLOG\").Value ? 600: 350;\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016677027E+21;
		public static int _edvjsc_line = 1462;
		/// <summary>
		/// Binds this instance to the parent of v rather than to v. me is set to v.Parent, and that
		/// parent's jscObject is pointed back at this instance so each can reach the other.
		/// </summary>
		public __VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.me = (EDV.EDVServer.Variable)v.Parent;
			// A null parent also compares equal to DBNull.Value under JScript equality. In either
			// case the constructor returns before the jscObject assignment, so it never accesses a
			// member of a missing parent.
			if(Microsoft.JScript.Equality.JScriptEquals(this.me, System.DBNull.Value))
				return;
			this.me.jscObject = this;
		}
		/// <summary>
		/// Copies Where's C# locals into fixed slots of the frame on top of the engine's stack: 0
		/// client, 1 sender, 2 script data, 3 echo buffer, 16 session, 17 arguments, 18 return
		/// value. These indices must match the JSLocalField list pushed in Where and the slots the
		/// static helpers read. Where runs this before each late-bound call so the called script
		/// function sees current values. Slots 4 to 15 hold the script functions; they are filled
		/// once in Where and not touched here.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder _echocode, System.Object session, System.Object arguments, System.Object return_value)
		{
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			localVars[0] = edvClient;
			localVars[1] = edvSender;
			localVars[2] = edvJSData;
			localVars[3] = (System.Object)_echocode;
			localVars[16] = session;
			localVars[17] = arguments;
			localVars[18] = return_value;
		}
		/// <summary>
		/// Reverse of StoreLocals over the same seven slots. It runs after each late-bound call so
		/// changes a script function made in the frame reach the C# locals. For example, echo can
		/// put a new StringBuilder into slot 3; without this reload _echocode would stay null and
		/// Where would return DBNull.Value. The casts throw InvalidCastException if a slot was
		/// given a value of a different type.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder _echocode, ref System.Object session, ref System.Object arguments, ref System.Object return_value)
		{
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)localVars[0];
			edvSender = (EDV.EDVServer.Variable)localVars[1];
			edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			_echocode = (System.Text.StringBuilder)localVars[3];
			session = localVars[16];
			arguments = localVars[17];
			return_value = localVars[18];
		}
		/// <summary>
		/// HasStackFrame marks that this method keeps its locals in a JScript stack frame. Where
		/// returns the text echoed during the run, or DBNull.Value when nothing was echoed. Its
		/// side effects are the writes to three variables' Value members.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine this object is attached to; every late-bound call, conversion and script
			// function below runs on it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Pushes the frame whose nineteen slots are the shared state for the run. The third
			// argument of each JSLocalField is the slot index used by StoreLocals, LoadLocals and
			// the static helpers. Inserting or reordering an entry here shifts every one of those
			// indices.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]
			{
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
				new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), 
				new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), 
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)
			}, engine);
			// The matching finally pops this frame. An exception from any edvar lookup or Value
			// assignment therefore still leaves the engine's scope stack as it was before Where
			// ran.
			try
			{
				// The echo buffer starts null; the first echo call creates it.
				System.Text.StringBuilder _echocode = null;
				// Builds the echo ScriptFunction over the static Echo method, passing parameter
				// names, its own local fields and its script source. Echo's field list places
				// _echocode at index 3, the same slot the buffer has in Where's frame.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "echo", "Echo", new string[]
				{
					"expr", 
					"newLine"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode is backed by EdvEchoCode: it runs edvcode on a variable and echoes
				// the result, optionally with replacement arguments.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]
				{
					"pvar", 
					"args"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// edvechocodelinked is backed by EdvEchoCodeLinked. It follows a link variable to
				// a target name, may extend that name with a suffix, then runs and echoes edvcode
				// on it.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]
				{
					"pvarlink", 
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// edvcodelinked is backed by EdvCodeLinked. It is the non-echoing linked form: it
				// returns the edvcode result instead of appending it to the buffer.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]
				{
					"pvarlink", 
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is backed by EdvVar and resolves a variable by name. Apart from echo, it
				// is the only script function Where calls itself; all three Value writes go
				// through variables it returns.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvar", "EdvVar", new string[]
				{
					"varName", 
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked is backed by EdvVarLinked: it looks up the variable whose name is
				// stored as another variable's Value.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]
				{
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarvalue is backed by EdvVarValue and returns a variable's Value directly
				// rather than the variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]
				{
					"varName"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized is backed by EdvVarValueSerialized. It returns the
				// serialized value, or null for array values.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]
				{
					"varName"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// edvarname is backed by EdvVarName and returns the Name of the resolved variable.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]
				{
					"varName", 
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew is backed by EdvNew. Its field list has no edvJSData entry, because
				// EdvNew only uses the client.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]
				{
					"source", 
					"newName"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode is backed by EdvCode and returns edvServer.edvcode for a variable,
				// optionally with replacement arguments.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]
				{
					"pvar", 
					"args"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause is backed by EdvDebugPause. It is declared with true as its first
				// flag, and its method carries HasStackFrame, so it has its own frame.
				// EdvDebugPause fills that frame's seven slots before each eval.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_ONLOAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]
				{
					"line", 
					"localValues", 
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("msg:18", typeof(System.Object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// session and arguments are assigned below, before StoreLocals first copies them
				// into slots 16 and 17.
				System.Object session;
				System.Object arguments;
				System.Object return_value = null;
				// Five late-bound accessors for the member Value, one for each variable read or
				// written below. Each gets its target in obj just before use, so Value is resolved
				// at run time on whatever object edvar returned.
				Microsoft.JScript.LateBinding ctrlLogBounds = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding winHeight = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding showLogForHeight = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding winWidth = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding showLogForWidth = new Microsoft.JScript.LateBinding("Value");
				_echocode = null;
				// session is the client's jsObject. It is null when edvClient is null or
				// DBNull.Value, because both compare equal to DBNull.Value under JScript equality.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
				// arguments is taken from the script data in the same way: the Arguments of
				// edvJSData, or null when there is no data.
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
				// Puts the twelve script functions into slots 4 to 15, where nested helpers find
				// them; EdvEchoCode, for example, reads echo from slot 4. StoreLocals does not
				// cover these slots, so this is their only write in Where.
				object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				localVars[4] = (System.Object)echo;
				localVars[5] = (System.Object)edvechocode;
				localVars[6] = (System.Object)edvechocodelinked;
				localVars[7] = (System.Object)edvcodelinked;
				localVars[8] = (System.Object)edvar;
				localVars[9] = (System.Object)edvarlinked;
				localVars[10] = (System.Object)edvarvalue;
				localVars[11] = (System.Object)edvarvalueserialized;
				localVars[12] = (System.Object)edvarname;
				localVars[13] = (System.Object)edvnew;
				localVars[14] = (System.Object)edvcode;
				localVars[15] = (System.Object)edvDebugPause;
				// Each step below follows the same pattern: store locals, make one late-bound
				// call, load locals back. edvar is called with only a name, so EdvVar goes through
				// the server using the client and script data written to slots 0 and 2 here.
				StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, session, arguments, return_value);
				System.Object ctrlLogBoundsVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]
				{
					".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLLOG.BOUNDS"
				}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				// Convert.ToObject wraps the returned variable for late binding; SetValue then
				// assigns to its Value member.
				ctrlLogBounds.obj = Microsoft.JScript.Convert.ToObject(ctrlLogBoundsVar, engine);
				// The log control bounds are fixed at origin 0,0, 600 wide and 140 high, whatever
				// SHOWLOG holds.
				ctrlLogBounds.SetValue(new System.Drawing.Rectangle(0, 0, 600, 140));
				StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, session, arguments, return_value);
				System.Object winHeightVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]
				{
					".{VELDETEC}.CONSOLE.VISUAL.WIN.HEIGHT"
				}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				// The height variable is fetched before SHOWLOG is read. Only its target is set
				// here; the assignment happens once the flag is known.
				winHeight.obj = Microsoft.JScript.Convert.ToObject(winHeightVar, engine);
				StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, session, arguments, return_value);
				System.Object showLogForHeightVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]
				{
					".{VELDETEC}.CONSOLE.SHOWLOG"
				}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				showLogForHeight.obj = Microsoft.JScript.Convert.ToObject(showLogForHeightVar, engine);
				// Tests SHOWLOG's Value by JScript truthiness. True, a nonzero number or a
				// nonempty string gives 250; false, 0, an empty string or null gives 150. For
				// example, with SHOWLOG false the window height becomes 150.
				winHeight.SetValue(!Microsoft.JScript.Convert.ToBoolean(showLogForHeight.GetNonMissingValue(), true) ? (System.Object)150 : (System.Object)250);
				StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, session, arguments, return_value);
				// SHOWLOG is looked up again through edvar rather than reusing the earlier read,
				// so the width follows the flag's Value as it is at this point.
				System.Object winWidthVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]
				{
					".{VELDETEC}.CONSOLE.VISUAL.WIN.WIDTH"
				}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				winWidth.obj = Microsoft.JScript.Convert.ToObject(winWidthVar, engine);
				StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, session, arguments, return_value);
				System.Object showLogForWidthVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]
				{
					".{VELDETEC}.CONSOLE.SHOWLOG"
				}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				showLogForWidth.obj = Microsoft.JScript.Convert.ToObject(showLogForWidthVar, engine);
				// Same test for the width: a truthy flag gives 600, a falsy one 350. With SHOWLOG
				// true the window is 600 by 250, the same width as the log bounds; with it false
				// the window is 350 by 150.
				winWidth.SetValue(!Microsoft.JScript.Convert.ToBoolean(showLogForWidth.GetNonMissingValue(), true) ? (System.Object)350 : (System.Object)600);
				StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, session, arguments, return_value);
				// Echoes a carriage return and line feed. This is the first echo in Where, so Echo
				// creates the buffer in slot 3 and the LoadLocals that follows copies it into
				// _echocode.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]
				{
					"\r\n"
				}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				// Returns the buffer text when a buffer exists. A null _echocode compares equal to
				// DBNull.Value, and DBNull.Value is returned instead.
				return_value = !Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) ? (System.Object)_echocode.ToString() : System.DBNull.Value;
				// Saves the return value into slot 18 before leaving, so the frame holds the final
				// state of every shared slot.
				StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, session, arguments, return_value);
				return return_value;
			}
			finally
			{
				// Pops the frame pushed by PushStackFrameForMethod. This runs on both a normal
				// return and an exception.
				engine.PopScriptObject();
			}
		}
		/// <summary>
		/// Turns expr into text and adds it to the echo buffer in slot 3 of the scope under the
		/// engine's top scope, which is Where's frame when called from Where. When that slot is
		/// empty, Echo creates the buffer there. The JSFunction flags give the method the this
		/// object and the engine as its leading parameters.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, bool newLine)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(object)callerScope).localVars[3];
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding exprToString = new Microsoft.JScript.LateBinding("ToString");
			// Normalises expr by its JScript typeof. Strings pass through; booleans become true or
			// false; dates and other values use their own ToString; undefined becomes empty. For
			// example, echo(true) appends true and echo(42) appends 42 through the default branch.
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":				{
					break;
				}
				case "boolean":				{
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				}
				// Date values are converted through a late-bound ToString call, so the text
				// follows that type's own formatting.
				case "datetime":				{
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new System.Object[0], false, false, engine);
					break;
				}
				case "undefined":				{
					expr = "";
					break;
				}
				// Covers numbers, objects and any other typeof result. A null or DBNull.Value expr
				// becomes an empty string instead of a ToString call on a missing object.
				default:				{
					System.Object expression;
					if(Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						expression = "";
					else
					{
						exprToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expression = exprToString.Call(new System.Object[0], false, false, engine);
					}
					expr = expression;
					break;
				}
			}
			// On the first call the slot holds null, which compares equal to DBNull.Value, so a
			// builder is created; later calls append to that same builder.
			if(Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine, a line terminator is added after the text; without it, the text is
			// appended unchanged.
			if(newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Writes the builder back into the calling scope's slot 3. Without this, a newly
			// created builder would be lost and the caller would keep seeing null.
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars[3] = (System.Object)_echocode;
			callerScopeAfter.GetParent();
		}
		/// <summary>
		/// Runs edvcode on pvar and passes the result to the echo script function, so the text
		/// lands in the echo buffer. Replacement script data is used only when args is non-null:
		/// edvechocode(x) uses the data in slot 2, while edvechocode(x, a) wraps a in a new
		/// EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			// Client, script data and echo are read from slots 0, 2 and 4 of the scope under the
			// top of the engine's stack.
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			System.String LT_ReturnStatement_Expression = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerSlots[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerSlots[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(callerSlots[4], engine);
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			// Writes client, data and echo back into the calling scope before the echo call and
			// reads them back after it, so the local copies and the frame agree whichever side
			// echo touches.
			Microsoft.JScript.ScriptObject callerScopeBeforeEcho = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsBeforeEcho = ((Microsoft.JScript.StackFrame)(object)callerScopeBeforeEcho).localVars;
			callerSlotsBeforeEcho[0] = edvClient;
			callerSlotsBeforeEcho[2] = edvJSData;
			callerSlotsBeforeEcho[4] = echo;
			callerScopeBeforeEcho.GetParent();
			// The edvcode result is computed first, as the argument to CallValue, and only then is
			// echo entered.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]
			{
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
			}, false, false, engine);
			Microsoft.JScript.ScriptObject callerScopeAfterEcho = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfterEcho = ((Microsoft.JScript.StackFrame)(object)callerScopeAfterEcho).localVars;
			edvClient = (EDV.EDVServer.Client)callerSlotsAfterEcho[0];
			edvJSData = (EDV.EDVServer.EDVJSData)callerSlotsAfterEcho[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(callerSlotsAfterEcho[4], engine);
			Microsoft.JScript.ScriptObject callerParentAfterEcho = callerScopeAfterEcho.GetParent();
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = edvClient;
			callerSlotsAfter[2] = edvJSData;
			callerSlotsAfter[4] = echo;
			callerScopeAfter.GetParent();
			return LT_ReturnStatement_Expression;
		}
		/// <summary>
		/// Reads the Value of the variable named pvarlink as a string, treats that string as a
		/// target variable name, and echoes edvcode of the target with the current client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			System.Object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerSlots[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerSlots[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(callerSlots[4], engine);
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding nameEndsWith = new Microsoft.JScript.LateBinding("EndsWith");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			varName = linkToString.Call(new System.Object[0], false, false, engine);
			// psubvar is appended only when it is truthy and the name does not already end with
			// it. For example, a link value of .A.B with psubvar .X gives .A.B.X, and a link value
			// of .A.B.X stays .A.B.X. A null or empty psubvar leaves the name unchanged.
			if(Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true))
			{
				nameEndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if(!Microsoft.JScript.Convert.ToBoolean(nameEndsWith.Call(new System.Object[]
				{
					psubvar
				}, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Same write-back and reload around the echo call as in EdvEchoCode, over slots 0, 2
			// and 4.
			Microsoft.JScript.ScriptObject callerScopeBeforeEcho = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsBeforeEcho = ((Microsoft.JScript.StackFrame)(object)callerScopeBeforeEcho).localVars;
			callerSlotsBeforeEcho[0] = edvClient;
			callerSlotsBeforeEcho[2] = edvJSData;
			callerSlotsBeforeEcho[4] = echo;
			callerScopeBeforeEcho.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]
			{
				EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
			}, false, false, engine);
			Microsoft.JScript.ScriptObject callerScopeAfterEcho = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfterEcho = ((Microsoft.JScript.StackFrame)(object)callerScopeAfterEcho).localVars;
			edvClient = (EDV.EDVServer.Client)callerSlotsAfterEcho[0];
			edvJSData = (EDV.EDVServer.EDVJSData)callerSlotsAfterEcho[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(callerSlotsAfterEcho[4], engine);
			Microsoft.JScript.ScriptObject callerParentAfterEcho = callerScopeAfterEcho.GetParent();
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = edvClient;
			callerSlotsAfter[2] = edvJSData;
			callerSlotsAfter[4] = echo;
			callerScopeAfter.GetParent();
		}
		/// <summary>
		/// Returns edvcode of the linked name joined with psubvar. There is no EndsWith check here,
		/// so a link value of .A.B.X with psubvar .X gives .A.B.X.X. string.Concat treats a null
		/// psubvar as empty, so the result is then edvcode of the bare link value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			System.Object LT_ReturnStatement_Expression;
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, (EDV.EDVServer.Client)callerSlots[0], (EDV.EDVServer.EDVJSData)callerSlots[2]).Value, engine);
			LT_ReturnStatement_Expression = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new System.Object[0], false, false, engine), true), psubvar), (EDV.EDVServer.Client)callerSlots[0], (EDV.EDVServer.EDVJSData)callerSlots[2]);
			// Writes the client and data it read back into the calling scope's slots 0 and 2,
			// keeping the frame in step as the other helpers do.
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = (EDV.EDVServer.Client)callerSlots[0];
			callerSlotsAfter[2] = (EDV.EDVServer.EDVJSData)callerSlots[2];
			callerScopeAfter.GetParent();
			return LT_ReturnStatement_Expression;
		}
		/// <summary>
		/// Resolves a variable by name. With a non-null edvSender it uses the sender's indexer;
		/// otherwise it calls edvServer.edvar with the client and script data from slots 0 and 2 of
		/// the calling scope.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			EDV.EDVInterfaces.IVariable LT_ReturnStatement_Expression;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerSlots[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerSlots[2];
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				LT_ReturnStatement_Expression = (EDV.EDVInterfaces.IVariable)edvSender[varName];
			}
			else
			{
				LT_ReturnStatement_Expression = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// After the lookup, the client and data go back into slots 0 and 2 of the calling
			// scope.
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = edvClient;
			callerSlotsAfter[2] = edvJSData;
			callerScopeAfter.GetParent();
			return LT_ReturnStatement_Expression;
		}
		/// <summary>
		/// Two-step lookup: the Value of varLinkName, turned into a string, is used as the name of
		/// the variable returned. For example, if .LINK holds .A.B, edvarlinked(.LINK) returns the
		/// variable .A.B.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			EDV.EDVInterfaces.IVariable LT_ReturnStatement_Expression;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerSlots[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerSlots[2];
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			LT_ReturnStatement_Expression = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = edvClient;
			callerSlotsAfter[2] = edvJSData;
			callerScopeAfter.GetParent();
			return LT_ReturnStatement_Expression;
		}
		/// <summary>
		/// Returns the Value of the named variable, found through the server with the client and
		/// data from slots 0 and 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			System.Object LT_ReturnStatement_Expression;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerSlots[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerSlots[2];
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			LT_ReturnStatement_Expression = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = edvClient;
			callerSlotsAfter[2] = edvJSData;
			callerScopeAfter.GetParent();
			return LT_ReturnStatement_Expression;
		}
		/// <summary>
		/// Returns the named variable's ValueSerialized unless its runtime type is an array; in
		/// that case it returns DBNull.Value, which is JScript null. The type test uses late-bound
		/// GetType and IsArray calls on the value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			System.Object LT_ValueExpression;
			System.Object LT_ReturnStatement_Expression;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerSlots[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerSlots[2];
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			LT_ValueExpression = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(LT_ValueExpression, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, engine), engine);
			// A string or number value passes through unchanged, while an array value makes the
			// result DBNull.Value.
			LT_ReturnStatement_Expression = !Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? LT_ValueExpression : System.DBNull.Value;
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = edvClient;
			callerSlotsAfter[2] = edvJSData;
			callerScopeAfter.GetParent();
			return LT_ReturnStatement_Expression;
		}
		/// <summary>
		/// Returns the Name of a variable. The sender's indexer is used when edvSender is non-null;
		/// otherwise the variable is found through the server with the calling scope's client and
		/// data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			System.String LT_ReturnStatement_Expression;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerSlots[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerSlots[2];
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				LT_ReturnStatement_Expression = edvSender[varName].Name;
			}
			else
			{
				LT_ReturnStatement_Expression = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = edvClient;
			callerSlotsAfter[2] = edvJSData;
			callerScopeAfter.GetParent();
			return LT_ReturnStatement_Expression;
		}
		/// <summary>
		/// With a null newName it returns Variable.FromModel(source) directly. With a name, it asks
		/// the client in slot 0 to clone that variable under newName. Only slot 0 is read and
		/// written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			EDV.EDVInterfaces.IVariable LT_ReturnStatement_Expression;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerSlots[0];
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			if((object)newName == null)
			{
				LT_ReturnStatement_Expression = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				LT_ReturnStatement_Expression = (EDV.EDVInterfaces.IVariable)edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = edvClient;
			callerScopeAfter.GetParent();
			return LT_ReturnStatement_Expression;
		}
		/// <summary>
		/// Returns edvServer.edvcode for pvar. A non-null args is wrapped in a new EDVJSData;
		/// otherwise the data in slot 2 is passed on.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] callerSlots = ((Microsoft.JScript.StackFrame)(object)callerScope).localVars;
			System.Object LT_ReturnStatement_Expression;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)callerSlots[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)callerSlots[2];
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			LT_ReturnStatement_Expression = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars;
			callerSlotsAfter[0] = edvClient;
			callerSlotsAfter[2] = edvJSData;
			callerScopeAfter.GetParent();
			return LT_ReturnStatement_Expression;
		}
		/// <summary>
		/// Holds execution in a loop driven by EDVDebug.Pause. Each call passes a debug id, the
		/// line, the current localValues and a this object. Any non-null string Pause returns is
		/// evaluated, and the result goes back on the next call. The loop ends only when Pause
		/// returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.String toEval = null;
			System.Object msg = null;
			System.Object return_value = null;
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)callerScope).localVars[2];
			Microsoft.JScript.ScriptObject callerParent = callerScope.GetParent();
			// The debug id is 0 when edvJSData is null or DBNull.Value. thisObject falls back to
			// _this when it is null or DBNull.Value.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : (System.Int64)0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _this)) != null)
			{
				try
				{
					// Before each eval, the script data goes into the calling scope's slot 2 and
					// all seven locals go into this method's own frame in the order of its
					// JSLocalField list. This lets the evaluated text read and change them by
					// name.
					Microsoft.JScript.ScriptObject callerScopeBeforeEval = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(object)callerScopeBeforeEval).localVars[2] = edvJSData;
					Microsoft.JScript.ScriptObject callerParentBeforeEval = callerScopeBeforeEval.GetParent();
					Microsoft.JScript.ScriptObject ownScope = engine.ScriptObjectStackTop();
					object[] ownSlots = ((Microsoft.JScript.StackFrame)(object)ownScope).localVars;
					ownSlots[0] = (System.Object)line;
					ownSlots[1] = localValues;
					ownSlots[2] = thisObject;
					ownSlots[3] = toEval;
					ownSlots[4] = msg;
					ownSlots[5] = return_value;
					ownSlots[6] = edvJSData;
					// Evaluates the returned text on the engine, with this method's frame on top
					// of the scope stack.
					System.Object LT_ValueExpression = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// After the eval, the data and every local are read back from the frames, so
					// assignments made by the evaluated text take effect here.
					Microsoft.JScript.ScriptObject callerScopeAfterEval = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)callerScopeAfterEval).localVars[2];
					Microsoft.JScript.ScriptObject callerParentAfterEval = callerScopeAfterEval.GetParent();
					Microsoft.JScript.ScriptObject ownScopeAfterEval = engine.ScriptObjectStackTop();
					object[] ownSlotsAfterEval = ((Microsoft.JScript.StackFrame)(object)ownScopeAfterEval).localVars;
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(ownSlotsAfterEval[0], System.TypeCode.Int32, false);
					localValues = ownSlotsAfterEval[1];
					thisObject = ownSlotsAfterEval[2];
					toEval = Microsoft.JScript.Convert.ToString(ownSlotsAfterEval[3], true);
					msg = ownSlotsAfterEval[4];
					return_value = ownSlotsAfterEval[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownSlotsAfterEval[6];
					// The eval result replaces whatever localValues held, so the next Pause call
					// receives the value of the evaluated expression.
					localValues = LT_ValueExpression;
				}
				catch(System.Exception exception)
				{
					// An exception from the evaluated text is converted to its JScript value and
					// sent back on the next Pause call as a string starting with Error : , so a
					// bad expression does not end the loop.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the final script data and locals are written back to the calling
			// scope's slot 2 and to this method's own frame.
			Microsoft.JScript.ScriptObject callerScopeAfter = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)callerScopeAfter).localVars[2] = edvJSData;
			Microsoft.JScript.ScriptObject callerParentAfter = callerScopeAfter.GetParent();
			Microsoft.JScript.ScriptObject ownScopeAfter = engine.ScriptObjectStackTop();
			object[] ownSlotsAfter = ((Microsoft.JScript.StackFrame)(object)ownScopeAfter).localVars;
			ownSlotsAfter[0] = (System.Object)line;
			ownSlotsAfter[1] = localValues;
			ownSlotsAfter[2] = thisObject;
			ownSlotsAfter[3] = toEval;
			ownSlotsAfter[4] = msg;
			ownSlotsAfter[5] = return_value;
			ownSlotsAfter[6] = edvJSData;
		}
	}
}
