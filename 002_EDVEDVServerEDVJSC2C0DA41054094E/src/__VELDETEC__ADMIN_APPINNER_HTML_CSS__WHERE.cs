/*
 * Runs one server-side script as compiled JScript .NET. Where looks up the variable at
 * .{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS, calls that variable's own Where with the caller's
 * arguments extended by a miniJS flag, and echoes the result followed by a fixed style block.
 * Echoed text collects in a StringBuilder that the nested echo function creates on first use;
 * Where returns that text, or DBNull when nothing was echoed. Where pushes a JScript frame of 19
 * slots holding the client, sender, script data, output builder, twelve helper ScriptFunctions,
 * session, arguments and return value. The static __VELDETEC_func methods behind the helpers read
 * those values through OuterLocals by fixed slot index. Where keeps its C# locals and the frame in
 * step by storing before and loading after the steps that can run helpers.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object for one variable. The constructor attaches it to that variable's parent, and
	/// Where runs the script against a client and its script data.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE : JSCVariable
	{
		/// <summary>
		/// JScript text of the script that Where carries out step by step. It has one echo of the
		/// filtered CSS variable and one echo of the literal style block, in that order.
		/// </summary>
		public static object _edvjsc_source = "echo(edvar(\".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS\").Where(edvjs.Extend({\"miniJS\" : true}, arguments), edvSender, edvClient));\r\necho(\"\\r\\n\\r\\n<style>\\r\\n\\t#MainInner {\\r\\n\\t\\tmargin-left: 0em;\\r\\n\\t}\\r\\n\\t#MainHeader {\\r\\n\\t\\tdisplay: none;\\r\\n\\t\\tposition: absolute;\\r\\n\\t\\ttop: 1em;\\r\\n\\t\\tleft: 2em;\\r\\n\\t}\\r\\n\\t#PageInner {\\r\\n\\t\\tmargin-left: 5em;\\r\\n\\t\\tmargin-top: 6em;\\r\\n\\t}\\r\\n\\t#PageMenu {\\r\\n\\t\\tposition: absolute;\\r\\n\\t\\ttop: 0.5em;\\r\\n\\t\\ttext-align: center;\\r\\n\\t\\twidth: 95%;\\r\\n\\t}\\r\\n\\t#PageMenu {\\r\\n\\t\\tlist-style: none;\\r\\n\\t}\\r\\n\\t#PageMenu li{\\r\\n\\t\\tdisplay: inline-block;\\r\\n\\t\\tposition: relative;\\r\\n\\t\\twidth: 8em;\\r\\n\\t\\tfont-size: large;\\r\\n\\t}\\r\\n\\t#PageMenu li:hover{\\r\\n\\t\\tfont-weight: bold;\\r\\n\\t}\\r\\n</style>\\r\\n\");";

		public const double _edvjsc_time = 1.8331867016653822e+21;

		public static int _edvjsc_line = 51075;

		/// <summary>
		/// Binds to v.Parent rather than to v. A parent that is an IVariable but not an
		/// EDV.EDVServer.Variable makes the cast throw before the null check runs.
		/// </summary>
		public __VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;

			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);

			// JScript equality against DBNull is how this class tests for null. With no parent, me
			// is still assigned but nothing is registered.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			// Registers this instance on the parent so the parent can reach the script through
			// jscObject.
			this.me.jscObject = this;
		}

		/// <summary>
		/// Local slots of the frame on top of the engine's script-object stack. Inside Where this
		/// is the frame pushed by PushStackFrameForMethod, so the indices follow Where's
		/// localFields.
		/// </summary>
		private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Local slots of the frame one level below the top. The nested helpers index it with
		/// Where's layout: 0 client, 2 script data, 3 output builder, 4 echo.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// This-object of the top activation object. Every late-bound helper call in this class
		/// uses it as the receiver.
		/// </summary>
		private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Copies C# values into a frame using the layout declared in Where. Slots 0 to 3 hold
		/// client, sender, script data and builder, functions go from slot 4 upward, and slots 16,
		/// 17 and 18 hold session, arguments and return value. The twelve functions Where passes
		/// fill 4 to 15 exactly, so the array can hold at most twelve to stay clear of the last
		/// three slots.
		/// </summary>
		private static void StoreLocals(object[] frame, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object returnValue)
		{
			frame[0] = edvClient;
			frame[1] = edvSender;
			frame[2] = edvJSData;
			frame[3] = echoCode;
			for (int i = 0; i < functions.Length; i++)
				frame[4 + i] = functions[i];
			frame[16] = session;
			frame[17] = arguments;
			frame[18] = returnValue;
		}

		/// <summary>
		/// Reverse of StoreLocals, except that slots 4 to 15 are not read back, so Where keeps
		/// using its own functions array. Each value is cast, so a slot holding a value of another
		/// type throws InvalidCastException here.
		/// </summary>
		private static void LoadLocals(object[] frame, out EDV.EDVServer.Client edvClient, out EDV.EDVServer.Variable edvSender, out EDV.EDVServer.EDVJSData edvJSData, out System.Text.StringBuilder echoCode, out object session, out object arguments, out object returnValue)
		{
			edvClient = (EDV.EDVServer.Client)frame[0];
			edvSender = (EDV.EDVServer.Variable)frame[1];
			edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
			echoCode = (System.Text.StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			returnValue = frame[18];
		}

		/// <summary>
		/// Runs the script for one request. It pushes a frame, declares the helpers, resolves the
		/// CSS variable and calls its Where, then echoes that result and the style block. It
		/// returns the collected text, or DBNull if the builder was never created. The frame is
		/// popped in finally, so an exception from any step still leaves the engine's stack as it
		/// was.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Stays null until the output step but is stored into slot 18 at every StoreLocals, so
			// the frame always shows the current return value.
			object _ReturnValue = default(object);
			// Declares the 19 slots of this method's frame. The index in each JSLocalField is the
			// one StoreLocals, LoadLocals and the nested helpers rely on, so renumbering one means
			// renumbering all of them.
			JSLocalField[] localFields = { new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("return value", typeof(System.Object).TypeHandle, 18)};
			// Pushed before the try, so PopScriptObject in finally only runs once a frame is
			// actually on the stack.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(
				this,
				localFields,
				((Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			try
			{
				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
				System.Text.StringBuilder _echocode = default(System.Text.StringBuilder);
				// Each JScriptFunctionDeclaration ties a script-visible name to the static method
				// of this class named by its third argument. It also carries the parameter names,
				// that function's own local fields and its JScript source text. echo is backed by
				// __VELDETEC_func6947_6947, whose last local field is _echocode, the builder it
				// fills.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "echo", "__VELDETEC_func6947_6947", new System.String[]{ "expr", "newLine" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, 
"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvechocode is backed by __VELDETEC_func6948_6948. Its extra local fields name
				// echo, edvClient and edvJSData, the values that method reads from the outer slots
				// 4, 0 and 2.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvechocode", "__VELDETEC_func6948_6948", new System.String[]{ "pvar", "args" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5) }, false, false, 
"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvechocodelinked is backed by __VELDETEC_func6949_6949, which reads the client,
				// script data and echo from the outer frame.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "__VELDETEC_func6949_6949", new System.String[]{ "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5) }, false, false, 
"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvcodelinked is backed by __VELDETEC_func6950_6950. It returns its result
				// instead of echoing it.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "__VELDETEC_func6950_6950", new System.String[]{ "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, 
"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvar is backed by __VELDETEC_func6951_6951 and is the helper Where itself calls
				// to resolve the CSS variable.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvar", "__VELDETEC_func6951_6951", new System.String[]{ "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, 
"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarlinked is backed by __VELDETEC_func6952_6952, a lookup done in two steps.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "__VELDETEC_func6952_6952", new System.String[]{ "varLinkName" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, 
"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarvalue is backed by __VELDETEC_func6953_6953.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "__VELDETEC_func6953_6953", new System.String[]{ "varName" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, 
"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarvalueserialized is backed by __VELDETEC_func6954_6954.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "__VELDETEC_func6954_6954", new System.String[]{ "varName" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, 
"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarname is backed by __VELDETEC_func6955_6955.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvarname", "__VELDETEC_func6955_6955", new System.String[]{ "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, 
"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvnew is backed by __VELDETEC_func6956_6956, which reads only the client slot.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvnew", "__VELDETEC_func6956_6956", new System.String[]{ "source", "newName" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, 
"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvcode is backed by __VELDETEC_func6957_6957.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvcode", "__VELDETEC_func6957_6957", new System.String[]{ "pvar", "args" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, 
"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvDebugPause is backed by __VELDETEC_func6958_6958. It is the only declaration
				// here whose first flag is true, and its method is the only helper marked
				// HasStackFrame, since it writes its own locals into its own frame.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_APPINNER_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "__VELDETEC_func6958_6958", new System.String[]{ "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:672", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, 
"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				object session;
				object arguments;
				// Late binding on the member name Where. Its target object is set once the CSS
				// variable has been resolved.
				Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
				// Starts with no builder. echo creates one on its first call, so a run that echoes
				// nothing returns DBNull.
				_echocode = null;

				// session is the client's jsObject, or null when there is no client. arguments is
				// taken the same way from edvJSData.Arguments.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// The order of this array fixes the slot numbers. echo lands in slot 4, which the
				// nested helpers read back by that index, and edvDebugPause lands in slot 15.
				Microsoft.JScript.ScriptFunction[] functions = { echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
				// Publishes every local before the first helper call, so edvar finds the client
				// and the script data in slots 0 and 2.
				StoreLocals(OwnLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, _ReturnValue);

				// Captured once and later used as the receiver of the echo that writes the
				// filtered result.
				object echoThis = DefaultThisObject(engine);
				// Only the path is passed. Where's own edvSender is not handed to edvar here, so
				// edvar's sender parameter gets no argument.
				object cssVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[]{ ".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS" }, false, false, engine);
				// Reloads after the helper call. Helpers write slots 0 and 2 back before
				// returning, and this keeps the C# locals equal to the frame.
				LoadLocals(OwnLocals(engine), out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out _ReturnValue);
				// Convert.ToObject gives the late-bound Where call an object to look the member up
				// on.
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(cssVariable, engine);

				// Stores again before building the options, keeping the frame current while
				// JScript objects are created.
				StoreLocals(OwnLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, _ReturnValue);
				// Builds a plain JScript object from the engine's original Object constructor. It
				// serves as the literal {"miniJS": true}.
				Microsoft.JScript.JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
				options.SetMemberValue2("miniJS", true);
				// edvjs.Extend gets the options object first and the caller's arguments second,
				// the same order as in the script source.
				object extendedArguments = EDV.EDVServer.edvjs.Extend(new object[]{ options, arguments });
				LoadLocals(OwnLocals(engine), out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out _ReturnValue);

				// Calls Where on the CSS variable with the extended arguments, this script's
				// sender and its client. The result is passed to echo as it is, and echo turns it
				// into text by its JScript type.
				object filtered = whereBinding.Call(new object[]{ extendedArguments, edvSender, edvClient }, false, false, engine);
				LoadLocals(OwnLocals(engine), out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out _ReturnValue);

				// First echo, so the filtered result always comes before the style block in the
				// output.
				Microsoft.JScript.LateBinding.CallValue(echoThis, echo, new object[]{ filtered }, false, false, engine);
				// echo stores the builder it creates or extends back into slot 3. Reloading here
				// keeps _echocode current for the output step.
				LoadLocals(OwnLocals(engine), out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out _ReturnValue);

				StoreLocals(OwnLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, _ReturnValue);
				// Second echo is a fixed style block. It hides #MainHeader, zeroes the left margin
				// of #MainInner, offsets #PageInner and lays out #PageMenu items as inline blocks
				// in a centred, absolutely placed bar.
				Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new object[]{ "\r\n\r\n<style>\r\n\t#MainInner {\r\n\t\tmargin-left: 0em;\r\n\t}\r\n\t#MainHeader {\r\n\t\tdisplay: none;\r\n\t\tposition: absolute;\r\n\t\ttop: 1em;\r\n\t\tleft: 2em;\r\n\t}\r\n\t#PageInner {\r\n\t\tmargin-left: 5em;\r\n\t\tmargin-top: 6em;\r\n\t}\r\n\t#PageMenu {\r\n\t\tposition: absolute;\r\n\t\ttop: 0.5em;\r\n\t\ttext-align: center;\r\n\t\twidth: 95%;\r\n\t}\r\n\t#PageMenu {\r\n\t\tlist-style: none;\r\n\t}\r\n\t#PageMenu li{\r\n\t\tdisplay: inline-block;\r\n\t\tposition: relative;\r\n\t\twidth: 8em;\r\n\t\tfont-size: large;\r\n\t}\r\n\t#PageMenu li:hover{\r\n\t\tfont-weight: bold;\r\n\t}\r\n</style>\r\n" }, false, false, engine);
				LoadLocals(OwnLocals(engine), out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out _ReturnValue);

				// JScript null test on the builder. Without one the result is DBNull, otherwise it
				// is the accumulated text.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					StoreLocals(OwnLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, _ReturnValue);
					// Read between a store and a load like every other step, so the frame stays
					// consistent around it.
					string output = _echocode.ToString();
					LoadLocals(OwnLocals(engine), out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out _ReturnValue);
					_ReturnValue = output;
				}
				else
				{
					// DBNull.Value is what JScript code sees as null.
					_ReturnValue = System.DBNull.Value;
				}

				// The final store leaves slot 18 holding the value about to be returned.
				StoreLocals(OwnLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, _ReturnValue);
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Returned only after finally has popped the frame.
			return _ReturnValue;
		}

		/// <summary>
		/// Backs echo by turning expr into text according to its JScript type and appending it to
		/// the shared builder in slot 3. Strings pass through unchanged and booleans become "true"
		/// or "false". "datetime" values and any other non-null value go through their late-bound
		/// ToString, while undefined and null become an empty string. For example echo(true)
		/// appends "true", and echo(undefined) appends nothing yet still creates the builder.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void __VELDETEC_func6947_6947(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.Object expr, System.Boolean newLine)
		{
			// Taken from the outer frame. It is null until the first echo of a run.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)OuterLocals(_Engine)[3];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding toString2 = new Microsoft.JScript.LateBinding("ToString");
			// Typeof yields the JScript type name, so the string comparisons below follow the
			// switch in the function's source text.
			System.String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!System.String.Equals(exprType, "string"))
			{
				if (System.String.Equals(exprType, "boolean"))
				{
					// The type is already known to be boolean, so ToBoolean only unboxes it before
					// mapping to the two literal strings.
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
				}
				else if (System.String.Equals(exprType, "datetime"))
				{
					toString.obj = Microsoft.JScript.Convert.ToObject(expr, _Engine);
					expr = toString.Call(new System.Object[0], false, false, _Engine);
				}
				else if (System.String.Equals(exprType, "undefined"))
				{
					expr = "";
				}
				else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
				{
					expr = "";
				}
				else
				{
					// All remaining values, numbers and objects alike, are turned into text by a
					// late-bound ToString call.
					toString2.obj = Microsoft.JScript.Convert.ToObject(expr, _Engine);
					expr = toString2.Call(new System.Object[0], false, false, _Engine);
				}
			}

			// Created lazily so the builder exists only once something has been echoed. Where
			// depends on that to return DBNull when there is no output.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			// AppendLine takes a string and adds a line terminator, so expr is converted
			// explicitly. Append instead receives expr as an object.
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			// Written back so Where and later echo calls share the same builder. Without this, a
			// builder created above would be lost when the method returns.
			OuterLocals(_Engine)[3] = _echocode;
		}

		/// <summary>
		/// Backs edvechocode, which runs the code of pvar through edvServer.edvcode and echoes the
		/// result. A null args reuses the script's own edvJSData, and any other args is wrapped in
		/// a new EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String __VELDETEC_func6948_6948(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.Object pvar, System.Object args)
		{
			System.Object[] __LocalVars = OuterLocals(_Engine);
			System.String _ReturnValue = default(System.String);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__LocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__LocalVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__LocalVars[4], _Engine);

			// Restores slots 0, 2 and 4 with the values just read before echo runs, so the nested
			// echo call sees the same outer frame.
			__LocalVars = OuterLocals(_Engine);
			__LocalVars[0] = edvClient;
			__LocalVars[2] = edvJSData;
			__LocalVars[4] = echo;

			Microsoft.JScript.LateBinding.CallValue(
				DefaultThisObject(_Engine),
				echo,
				new System.Object[]
				{
					EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)
				},
				false,
				false,
				_Engine
			);
			return _ReturnValue;
		}

		/// <summary>
		/// Backs edvechocodelinked. The Value of the variable named pvarlink, as a string, names
		/// the code to run; psubvar is appended only when that name does not already end with it,
		/// and the result of edvServer.edvcode is echoed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void __VELDETEC_func6949_6949(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.String pvarlink, System.String psubvar)
		{
			System.Object[] __LocalVars = OuterLocals(_Engine);
			System.Object varName = default(System.Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__LocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__LocalVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__LocalVars[4], _Engine);
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _Engine);
			varName = toString.Call(new System.Object[0], false, false, _Engine);
			// Coerce2 to Boolean applies JScript truthiness, so a null or empty psubvar skips the
			// suffix step entirely.
			if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, _Engine);
				// The suffix is added only when it is missing. A value of ".A.B" with psubvar ".C"
				// gives ".A.B.C", while ".A.B.C" stays as it is.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new System.Object[]{ psubvar }, false, false, _Engine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}

			// Outer slots are restored before echo is called, as in edvechocode.
			__LocalVars = OuterLocals(_Engine);
			__LocalVars[0] = edvClient;
			__LocalVars[2] = edvJSData;
			__LocalVars[4] = echo;

			Microsoft.JScript.LateBinding.CallValue(
				DefaultThisObject(_Engine),
				echo,
				new System.Object[]
				{
					EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
				},
				false,
				false,
				_Engine
			);
		}

		/// <summary>
		/// Backs edvcodelinked. Like edvechocodelinked, but the suffix is always appended and the
		/// edvcode result is returned rather than echoed. ".A.B" with ".C" gives ".A.B.C", and
		/// ".A.B.C" with ".C" gives ".A.B.C.C". String.Concat treats a null psubvar as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object __VELDETEC_func6950_6950(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.String pvarlink, System.String psubvar)
		{
			System.Object[] __LocalVars = OuterLocals(_Engine);
			System.Object _ReturnValue = default(System.Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__LocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__LocalVars[2];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _Engine);
			_ReturnValue =
				EDV.EDVServer.edvServer.edvcode(
					System.String.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, _Engine), true), psubvar),
					edvClient,
					edvJSData
				);
			__LocalVars = OuterLocals(_Engine);
			__LocalVars[0] = edvClient;
			__LocalVars[2] = edvJSData;
			return _ReturnValue;
		}

		/// <summary>
		/// Backs edvar. With a sender it resolves varName through the sender's indexer; otherwise
		/// it goes through edvServer.edvar with the script's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable __VELDETEC_func6951_6951(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] __LocalVars = OuterLocals(_Engine);
			EDV.EDVInterfaces.IVariable _ReturnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__LocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__LocalVars[2];
			// JScript equality with null, so a sender that is null or DBNull takes the edvServer
			// branch.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				_ReturnValue = edvSender[varName];
			else
				_ReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

			__LocalVars = OuterLocals(_Engine);
			__LocalVars[0] = edvClient;
			__LocalVars[2] = edvJSData;
			return _ReturnValue;
		}

		/// <summary>
		/// Backs edvarlinked, a lookup done in two steps. The Value of the variable named
		/// varLinkName is turned into a string, and that string names the variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable __VELDETEC_func6952_6952(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.String varLinkName)
		{
			System.Object[] __LocalVars = OuterLocals(_Engine);
			EDV.EDVInterfaces.IVariable _ReturnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__LocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__LocalVars[2];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, _Engine);
			_ReturnValue =
				EDV.EDVServer.edvServer.edvar(
					Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, _Engine), true),
					edvClient,
					edvJSData
				);

			__LocalVars = OuterLocals(_Engine);
			__LocalVars[0] = edvClient;
			__LocalVars[2] = edvJSData;
			return _ReturnValue;
		}

		/// <summary>
		/// Backs edvarvalue and returns the named variable's Value without converting it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object __VELDETEC_func6953_6953(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.String varName)
		{
			System.Object[] __LocalVars = OuterLocals(_Engine);
			System.Object _ReturnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__LocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__LocalVars[2];
			_ReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

			__LocalVars = OuterLocals(_Engine);
			__LocalVars[0] = edvClient;
			__LocalVars[2] = edvJSData;
			return _ReturnValue;
		}

		/// <summary>
		/// Backs edvarvalueserialized and returns the named variable's ValueSerialized. When the
		/// runtime type of that value is an array it returns DBNull instead, so a string[] gives
		/// JScript null while a plain string comes back as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object __VELDETEC_func6954_6954(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.String varName)
		{
			System.Object[] __LocalVars = OuterLocals(_Engine);
			System.Object _ReturnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__LocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__LocalVars[2];
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, _Engine);
			// IsArray is a property, so the binding is read with GetNonMissingValue rather than
			// called.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, _Engine), _Engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				_ReturnValue = System.DBNull.Value;
			else
				_ReturnValue = value;

			__LocalVars = OuterLocals(_Engine);
			__LocalVars[0] = edvClient;
			__LocalVars[2] = edvJSData;
			return _ReturnValue;
		}

		/// <summary>
		/// Backs edvarname with the same sender-or-server choice as edvar, but it returns the
		/// variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String __VELDETEC_func6955_6955(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] __LocalVars = OuterLocals(_Engine);
			System.String _ReturnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__LocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__LocalVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				_ReturnValue = edvSender[varName].Name;
			else
				_ReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;

			__LocalVars = OuterLocals(_Engine);
			__LocalVars[0] = edvClient;
			__LocalVars[2] = edvJSData;
			return _ReturnValue;
		}

		/// <summary>
		/// Backs edvnew, which builds a variable from source with Variable.FromModel. When newName
		/// is given, the client clones that variable under the new name. It reads and writes back
		/// only slot 0.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable __VELDETEC_func6956_6956(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.Object source, System.String newName)
		{
			EDV.EDVInterfaces.IVariable _ReturnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(_Engine)[0];
			// A reference check, so only a null newName skips the clone. An empty string still
			// leads to a Clone call.
			if ((object)newName == null)
				_ReturnValue = EDV.EDVServer.Variable.FromModel(source);
			else
				_ReturnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);

			OuterLocals(_Engine)[0] = edvClient;
			return _ReturnValue;
		}

		/// <summary>
		/// Backs edvcode with the same choice of script data as edvechocode, but it returns the
		/// result instead of echoing it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object __VELDETEC_func6957_6957(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.Object pvar, System.Object args)
		{
			System.Object[] __LocalVars = OuterLocals(_Engine);
			System.Object _ReturnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__LocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__LocalVars[2];
			// args != null means any non-null value, including an empty object, is wrapped in a
			// fresh EDVJSData.
			_ReturnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);

			__LocalVars = OuterLocals(_Engine);
			__LocalVars[0] = edvClient;
			__LocalVars[2] = edvJSData;
			return _ReturnValue;
		}

		/// <summary>
		/// Backs edvDebugPause and holds the script at a pause point. It keeps calling
		/// EDVDebug.Pause with the script's debug id (0 without edvJSData), the line, the current
		/// localValues and a this-object, evaluating each string returned, until Pause returns
		/// null. Each evaluation result becomes localValues for the next Pause call. For example,
		/// if Pause returns "1+1", the next call receives 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void __VELDETEC_func6958_6958(object _ThisObject, Microsoft.JScript.Vsa.VsaEngine _Engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = default(System.Object);
			System.Object returnValue = default(System.Object);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(_Engine)[2];
			string toEval;
			// thisObject falls back to this helper's own _ThisObject when it is null or DBNull,
			// and the debug id falls back to 0L when edvJSData is null.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _ThisObject)) != null)
			{
				try
				{
					// Before each evaluation, the method's variables go into its own frame and
					// edvJSData into the outer frame, so text evaluated against the engine can see
					// their current values.
					OuterLocals(_Engine)[2] = edvJSData;
					System.Object[] ownLocals = OwnLocals(_Engine);
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// The result is held apart until the frames have been read back, so read-back
					// values cannot overwrite it.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, _Engine);

					// Picks up whatever the evaluation assigned. edvJSData is read from the outer
					// frame first and then from own slot 6, so slot 6 wins.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(_Engine)[2];
					ownLocals = OwnLocals(_Engine);
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// Set last, so the evaluation result replaces any localValues read back from
					// the frame.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A thrown error does not end the loop. Its JScript exception value is turned
					// into "Error : " plus its string form and sent to the next Pause call as
					// localValues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, _Engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}

			// After the loop, the final values go back into both frames in the same slots used
			// during evaluation.
			OuterLocals(_Engine)[2] = edvJSData;
			System.Object[] finalLocals = OwnLocals(_Engine);
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
