/*
 * Builds an HTML head fragment for a visual by running a small JScript body on the EDV server and
 * returning everything it echoes as one string. Where asks the web variable's HEAD for its Where
 * result with the sender. It then asks the HTML.HEAD variable for its Where result with an object
 * whose Url is the current user visual's name plus ".edvvisual". Where publishes the helper
 * functions (echo, edvar, edvcode and the rest) as script functions stored in its stack frame. The
 * static nested methods behind them reach the caller's state only through that frame's slots: 0 is
 * the client, 2 is the script data, 3 is the echo buffer and 4 is echo. Before each call into
 * script, the local values are copied into the frame, and they are read back afterwards, so nested
 * functions and Where always see the same values.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Text;
using System.Data.SqlTypes;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// A script-backed variable whose Where member produces text for the caller. The constructor
	/// attaches the instance to the parent of the variable it is built for.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE : JSCVariable {

		/// <summary>
		/// The JScript statements that Where carries out, in the same order: two Where results,
		/// each followed by a CRLF written with echo.
		/// </summary>
		public static Object _edvjsc_source = "echo(edv[\"{WEB}\"].HEAD.Where(edvSender));\r\necho(\"\\r\\n\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.HTML.HEAD\").Where({Url : edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.VISUAL\").Name+\".edvvisual\"}));\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1.833186701668338E+21;
		public static int _edvjsc_line = 33621;

		private void InitializeFields () {}
		/// <summary>
		/// Stores the parent of v in the inherited me field. If that parent is the script null, it
		/// returns before attaching, and me.jscObject keeps its old value.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE(Variable v, Client edvClient)
        {
			InitializeFields();
			// Equality.JScriptEquals against DBNull.Value is the script-level null test, so both a
			// null reference and DBNull count as missing here.
			if (Equality.JScriptEquals(me = (Variable)v.Parent, System.DBNull.Value)) return;
			me.jscObject = this;
        }

		/// <summary>
		/// Runs the script body and returns the concatenated echo output. It returns the script
		/// null only if nothing created the echo buffer. Every helper it declares is a nested
		/// function that reads its context from this method's stack frame, so the frame must be
		/// pushed before any helper runs.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		override public Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData){
			var ret = default(Object);
			// Pushes a frame with 19 named slots whose indexes are fixed. Each nested helper reads
			// and writes these exact indexes, such as 0 for edvClient, 2 for edvJSData, 3 for
			// _echocode and 4 for echo, so the order here must not change without changing every
			// helper.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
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
					new JSLocalField("return value", typeof(Object).TypeHandle, 18)
				}, GetEngine());
			// Declared outside the try so the finally block and the return can rely on the frame
			// being popped whatever happens inside.
			Object arguments = null;
			try {
			StringBuilder _echocode;
			// Binds the script name echo to the static Echo method. The source string is the
			// JScript equivalent, and Echo implements it: it converts the value to text and
			// appends it to the shared buffer in frame slot 3, adding a line break when newLine is
			// true.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new String[] {
					"expr", "newLine"
				}, new JSLocalField[] {new JSLocalField("expr", typeof(Object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, GetEngine());
			// edvechocode runs edvServer.edvcode on a variable and echoes the result. When args is
			// given, a new EDVJSData is built from it; otherwise the current edvJSData is passed
			// on.
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[] {
					"pvar", "args"
				}, new JSLocalField[] {new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new JSLocalField("args", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(String).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, GetEngine());
			// edvechocodelinked treats the value of one variable as the name of another,
			// optionally appends a suffix, runs edvcode on that name and echoes the result.
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[] {
					"pvarlink", "psubvar"
				}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
					new JSLocalField("varName", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, GetEngine());
			// edvcodelinked is the returning form of the linked lookup. It always appends psubvar
			// and gives back the edvcode result without echoing it.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {
					"pvarlink", "psubvar"
				}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, GetEngine());
			// edvar resolves a variable by name. It uses the sender's indexer when a sender is
			// given and edvServer.edvar with the current client and data otherwise.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new String[] {
					"varName", "edvSender"
				}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, GetEngine());
			// edvarlinked does a two-step lookup: the value of the first variable, as a string,
			// names the variable that is returned.
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {
					"varLinkName"
				}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, GetEngine());
			// edvarvalue returns only the Value of the named variable, not the variable itself.
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {
					"varName"
				}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0),
					new JSLocalField("return value", typeof(Object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, GetEngine());
			// edvarvalueserialized returns the variable's ValueSerialized, but returns null when
			// that value's runtime type is an array.
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {
					"varName"
				}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0),
					new JSLocalField("value", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, GetEngine());
			// edvarname mirrors edvar but returns the resolved variable's Name.
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new String[] {
					"varName", "edvSender"
				}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(String).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, GetEngine());
			// edvnew builds a variable from a model with Variable.FromModel. When a new name is
			// given, the result is cloned through the client under that name.
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new String[] {
					"source", "newName"
				}, new JSLocalField[] {new JSLocalField("source", typeof(Object).TypeHandle, 0),
					new JSLocalField("newName", typeof(String).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, GetEngine());
			// edvcode returns the edvServer.edvcode result directly. Like edvechocode, it builds a
			// new EDVJSData only when args is supplied.
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new String[] {
					"pvar", "args"
				}, new JSLocalField[] {new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new JSLocalField("args", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, GetEngine());
			// edvDebugPause hands control to EDVDebug.Pause and evaluates each expression it
			// returns until Pause returns null. It is the only helper declared with its own stack
			// frame, which the evaluated code runs in.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {
					"line", "localValues", "thisObject"
				}, new JSLocalField[] {new JSLocalField("line", typeof(Int32).TypeHandle, 0),
					new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(String).TypeHandle, 3),
					new JSLocalField("msg:453", typeof(Object).TypeHandle, 4),
					new JSLocalField("return value", typeof(Object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, GetEngine());
			// One late binding for each member access in the script: HEAD and Where on the web
			// variable, Where on the HTML head, and Name on the visual.
			Object session; LateBinding webHead = new LateBinding("HEAD"), webHeadWhere = new LateBinding("Where"), htmlHeadWhere = new LateBinding("Where"), visualName = new LateBinding("Name");
			_echocode = null;
			// session exposes the client's jsObject to the script. It is null when there is no
			// client.
			session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
			// arguments exposes the caller's script arguments from edvJSData. It is null when no
			// data was passed.
			arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
			// Copies every local into its frame slot so the nested helpers, which read the parent
			// frame rather than C# locals, see the current values. The same block comes before
			// every call into script, and a matching read-back comes after it.
			Object[] frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			// The callee and its this object are captured before the argument is evaluated. This
			// matches JScript's left-to-right order, where the function reference is taken before
			// its argument expression runs.
			Object this1 = ((IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
			ScriptFunction func1 = echo;
			Object[] arguments1 = new Object[1];
			// Slots are written again before evaluating the argument, because the argument
			// evaluation itself calls into script that reads the frame.
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			// Evaluates edv["{WEB}"] by calling the inherited edv value with the key, using the
			// default this object of the current frame.
			Object web = LateBinding.CallValue(((IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edv, new Object[] {
					"{WEB}"
				}, false, true, GetEngine());
			// Reads the shared locals back from the frame. A nested call may have replaced them;
			// Echo in particular writes a new buffer into slot 3.
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			_echocode = (StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			ret = frame[18];
			// Binds HEAD to the web variable, then binds Where to the HEAD value.
			// GetNonMissingValue makes the property read happen at this point.
			webHead.obj = Microsoft.JScript.Convert.ToObject(web, GetEngine());
			webHeadWhere.obj = Microsoft.JScript.Convert.ToObject(webHead.GetNonMissingValue(), GetEngine());
			// Calls HEAD.Where with the sender that was passed to this method. The result becomes
			// the argument of the first echo.
			Object webWhere = webHeadWhere.Call(new Object[] {
					edvSender
				}, false, false, GetEngine());
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			_echocode = (StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			ret = frame[18];
			arguments1[0] = webWhere;
			// The first echo, with the web head's Where result. It is the first write to the
			// output buffer.
			LateBinding.CallValue(this1, func1, arguments1, false, false, GetEngine());
			// Reads back slot 3 in particular, since the echo just made above may have created the
			// buffer.
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			_echocode = (StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			ret = frame[18];
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			// Writes the CRLF that separates the two Where results in the output.
			LateBinding.CallValue(((IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
					"\r\n"
				}, false, false, GetEngine());
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			_echocode = (StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			ret = frame[18];
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			// Starts the second echo statement, again capturing the callee and this object before
			// its argument is built.
			Object this2 = ((IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
			ScriptFunction func2 = echo;
			Object[] arguments2 = new Object[1];
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			// Called with only a name, so EdvVar gets no sender and resolves the HTML head through
			// edvServer.edvar with the current client and data.
			Object htmlHead = LateBinding.CallValue(((IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {
					".{VELDETEC}.SYSTEM.EDVAPPLI.HTML.HEAD"
				}, false, false, GetEngine());
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			_echocode = (StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			ret = frame[18];
			// The target of the second Where is bound before the Url argument is built, keeping
			// the script's left-to-right evaluation.
			htmlHeadWhere.obj = Microsoft.JScript.Convert.ToObject(htmlHead, GetEngine());
			Object[] arguments3 = new Object[1];
			// Builds the object literal passed to Where as a fresh plain script object.
			JSObject whereArgs = GetEngine().GetOriginalObjectConstructor().ConstructObject();
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			// Resolves the current user's visual variable, whose Name supplies the Url.
			Object visual = LateBinding.CallValue(((IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {
					".{VELDETEC}.SYSTEM.EDVAPPLI.USER.VISUAL"
				}, false, false, GetEngine());
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			_echocode = (StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			ret = frame[18];
			visualName.obj = Microsoft.JScript.Convert.ToObject(visual, GetEngine());
			// Reads Name and appends ".edvvisual". For example, a visual named "Home" gives the
			// Url "Home.edvvisual".
			whereArgs.SetMemberValue2("Url", Microsoft.JScript.Convert.ToString(visualName.GetNonMissingValue(), true) + ".edvvisual");
			arguments3[0] = whereArgs;
			// Calls HTML.HEAD.Where with the one-property object. Its result is echoed next.
			Object htmlWhere = htmlHeadWhere.Call(arguments3, false, false, GetEngine());
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			_echocode = (StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			ret = frame[18];
			arguments2[0] = htmlWhere;
			// The second echo, with the HTML head's Where result.
			LateBinding.CallValue(this2, func2, arguments2, false, false, GetEngine());
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			_echocode = (StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			ret = frame[18];
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			// The trailing CRLF, so the output ends with a line break after the second result.
			LateBinding.CallValue(((IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
					"\r\n"
				}, false, false, GetEngine());
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)frame[0];
			edvSender = (Variable)frame[1];
			edvJSData = (EDVJSData)frame[2];
			_echocode = (StringBuilder)frame[3];
			session = frame[16];
			arguments = frame[17];
			ret = frame[18];
			// The buffer in slot 3 was read back after the last echo, so this checks the buffer
			// Echo actually filled rather than the null set before the calls.
			if (!Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
				frame[18] = ret;
				// Turns the buffer into the method's result. For example, web output "A" and head
				// output "B" give "A\r\nB\r\n".
				String echoed = _echocode.ToString();
				frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (Client)frame[0];
				edvSender = (Variable)frame[1];
				edvJSData = (EDVJSData)frame[2];
				_echocode = (StringBuilder)frame[3];
				session = frame[16];
				arguments = frame[17];
				ret = frame[18];
				ret = echoed;
			}
			else {
				// The script null is returned when no buffer was ever created.
				ret = System.DBNull.Value;
			}
			// A last sync so the frame's return-value slot holds the result before the frame is
			// popped.
			frame = ((StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
			frame[18] = ret;
			}
			finally {GetEngine().PopScriptObject();}
			// The frame has already been popped in the finally block, so ret is the only value
			// passed back.
			return ret;
		}

		/// <summary>
		/// Implements the script's echo function. It runs as a nested function and keeps its output
		/// in the enclosing Where frame, not in its own state.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, Boolean newLine) {
			// The parent of the top scope is Where's frame, and slot 3 there holds the shared
			// buffer, or null before the first echo.
			var parent = v.ScriptObjectStackTop().GetParent();
			var echoCode = ((System.Text.StringBuilder)((StackFrame)parent).localVars[3]);
			parent.GetParent();
			var dateToString = new LateBinding("ToString");
			var valueToString = new LateBinding("ToString");
			// The conversion follows the JScript typeof result. Strings pass through unchanged,
			// booleans become "true" or "false", dates and other objects use their ToString, and
			// undefined or null become the empty string.
			switch (Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					// ToBoolean picks the text. For example, true gives "true" rather than a
					// culture-dependent rendering.
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				// A datetime value is converted through a late-bound ToString call on the value.
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new Object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// A null in the default branch becomes empty text, so echoing null never
					// throws and never writes "null".
					if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
						expr = "";
					}
					else {
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = valueToString.Call(new Object[0], false, false, v);
					}
					break;
			}
			// The buffer is created lazily on the first echo. This is why Where starts slot 3 as
			// null and reads it back after each call.
			if (Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
				echoCode = new System.Text.StringBuilder();
			}
			// With newLine, the value is converted to a string and a line terminator is added.
			// Otherwise, the converted value is appended as is.
			if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else echoCode.Append(expr);
			// Stores the buffer back in the caller's slot 3. Without this, a freshly created
			// buffer would be lost and Where would return the script null.
			var caller = v.ScriptObjectStackTop().GetParent();
			((StackFrame)caller).localVars[3] = echoCode;
			caller.GetParent();
		}

		/// <summary>
		/// Implements edvechocode. It runs edvServer.edvcode for pvar, passes the result to the
		/// echo script function taken from slot 4, and so adds it to the shared buffer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			// Reads the client, data and echo function from the caller's slots 0, 2 and 4 before
			// doing anything else.
			var parent = v.ScriptObjectStackTop().GetParent();
			var parentLocals = ((StackFrame)parent).localVars;
			var ret = (System.String)default(System.String);
			var edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			var edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			var echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
			parent.GetParent();
			// Writes the same three values back before calling echo, because echo reads the shared
			// frame.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			parent.GetParent();
			// When args is not null, a new EDVJSData is built from it; otherwise the caller's
			// edvJSData is passed to edvServer.edvcode.
			LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
					edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)
				}, false, false, v);
			// Re-reads and rewrites the three slots after the echo call, so later helpers see
			// whatever echo left there.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
			parent.GetParent();
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			parent.GetParent();
			// ret is never assigned in this method, so callers get the default string value.
			return ret;
		}

		/// <summary>
		/// Implements edvechocodelinked: it resolves a name held in another variable's value, adds
		/// a suffix if it is missing, and echoes the edvcode result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parentLocals = ((StackFrame)parent).localVars;
			var varName = (Object)default(Object);
			var edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			var edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			var echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
			parent.GetParent();
			var toStringBinding = new LateBinding("ToString");
			var endsWithBinding = new LateBinding("EndsWith");
			// Reads the Value of the variable named by pvarlink and converts it to text with a
			// late-bound ToString. That text is the name of the code variable.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new Object[0], false, false, v);
			// The suffix is applied only when psubvar is truthy in script terms, so null and the
			// empty string skip the check.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// Appends the suffix only when the name does not already end with it. For example,
				// "A.B" with ".C" gives "A.B.C", while "A.B.C" stays unchanged.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new Object[] {
							psubvar
						}, false, false, v), true)) varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Slots 0, 2 and 4 are written back before echo runs, because echo works against the
			// caller's frame.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			parent.GetParent();
			// Runs the resolved code name with the caller's edvJSData and echoes the result.
			LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
					edvServer.edvcode(varName, edvClient, edvJSData)
				}, false, false, v);
			// Reads the slots back after echo and writes them again, keeping the frame in step
			// with these locals.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
			parent.GetParent();
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			parent.GetParent();
		}

		/// <summary>
		/// Implements edvcodelinked: a name is read from pvarlink's value, psubvar is always
		/// appended, and the edvcode result is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parentLocals = ((StackFrame)parent).localVars;
			var ret = (Object)default(Object);
			var edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			var edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parent.GetParent();
			var toStringBinding = new LateBinding("ToString");
			// The linked variable's Value is converted to text by a late-bound ToString to form
			// the base name.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Unlike the echoing form, this never checks for an existing suffix. For example,
			// "A.B" plus ".C" gives "A.B.C", and a null psubvar adds nothing because C# string
			// concatenation treats null as empty.
			ret = edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes the client and data back to the caller's slots so the frame keeps the same
			// values after the call.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parent.GetParent();
			return ret;
		}

		/// <summary>
		/// Implements edvar: it resolves a variable either through the sender's indexer or through
		/// the server with the caller's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parentLocals = ((StackFrame)parent).localVars;
			var ret = (EDV.EDVInterfaces.IVariable)default(EDV.EDVInterfaces.IVariable);
			var edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			var edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parent.GetParent();
			// A sender that is missing or null sends the lookup to edvServer.edvar. Both calls
			// from Where pass no sender, so they take that path.
			if (!Equality.JScriptEquals(edvSender, null)) {
				ret = edvSender[varName];
			}
			else {
				ret = edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Stores the client and data back to slots 0 and 2 before returning the resolved
			// variable.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parent.GetParent();
			return ret;
		}

		/// <summary>
		/// Implements edvarlinked: the first lookup's Value, converted to text, is the name used in
		/// a second lookup. For example, if X holds "Y", the result is variable Y.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parentLocals = ((StackFrame)parent).localVars;
			var ret = (EDV.EDVInterfaces.IVariable)default(EDV.EDVInterfaces.IVariable);
			var edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			var edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parent.GetParent();
			var toStringBinding = new LateBinding("ToString");
			// The first lookup reads the Value of varLinkName and converts it to a string with a
			// late-bound ToString.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The second lookup uses the same client and data as the first, so both names resolve
			// in the same context.
			ret = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parent.GetParent();
			return ret;
		}

		/// <summary>
		/// Implements edvarvalue: it resolves the variable with the caller's client and data and
		/// returns its Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parentLocals = ((StackFrame)parent).localVars;
			var ret = (Object)default(Object);
			var edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			var edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parent.GetParent();
			ret = edvServer.edvar(varName, edvClient, edvJSData).Value;
			// Writes the client and data back to the caller's slots before returning.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parent.GetParent();
			return ret;
		}

		/// <summary>
		/// Implements edvarvalueserialized: it returns ValueSerialized unless that value's runtime
		/// type is an array, in which case it returns the script null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parentLocals = ((StackFrame)parent).localVars;
			var value = (Object)default(Object);
			var ret = (Object)default(Object);
			var edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			var edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parent.GetParent();
			var getTypeBinding = new LateBinding("GetType");
			var isArrayBinding = new LateBinding("IsArray");
			// The serialized value is taken from the variable resolved with the caller's client
			// and data.
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are late-bound calls on the value. IsArray is read as a property
			// of the returned type.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, v), v);
			// An array-typed serialized value, for example a byte array, becomes the script null.
			// Any other value is passed through.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) ret = System.DBNull.Value;
			else ret = value;
			// Writes the client and data back to the caller's slots before returning.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parent.GetParent();
			return ret;
		}

		/// <summary>
		/// Implements edvarname: it resolves like edvar and returns only the Name of the result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parentLocals = ((StackFrame)parent).localVars;
			var ret = (System.String)default(System.String);
			var edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			var edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parent.GetParent();
			// With a sender, the name comes from the sender's indexer. Without one, it comes from
			// edvServer.edvar with the caller's client and data.
			if (!Equality.JScriptEquals(edvSender, null)) {
				ret = edvSender[varName].Name;
			}
			else {
				ret = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			// Writes the client and data back to the caller's slots before returning the name.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parent.GetParent();
			return ret;
		}

		/// <summary>
		/// Implements edvnew. It reads only the client from slot 0, because it needs neither the
		/// script data nor echo.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var ret = (EDV.EDVInterfaces.IVariable)default(EDV.EDVInterfaces.IVariable);
			var edvClient = ((EDV.EDVServer.Client)((StackFrame)parent).localVars[0]);
			parent.GetParent();
			// A null newName returns the variable built from the model as it is. Any name makes
			// the client clone that variable under the new name.
			if (newName == null) {
				ret = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				ret = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			// Writes the client back to slot 0 before returning.
			parent = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent).localVars[0] = edvClient;
			parent.GetParent();
			return ret;
		}

		/// <summary>
		/// Implements edvcode: it returns the server's edvcode result for pvar, with fresh data
		/// when args is supplied and the caller's data otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			var parent = v.ScriptObjectStackTop().GetParent();
			var parentLocals = ((StackFrame)parent).localVars;
			var ret = (Object)default(Object);
			var edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
			var edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
			parent.GetParent();
			ret = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			// Writes the client and data back to the caller's slots before returning the result.
			parent = v.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame)parent).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parent.GetParent();
			return ret;
		}

		/// <summary>
		/// Implements edvDebugPause. It repeatedly hands the current state to EDVDebug.Pause and
		/// evaluates each expression it returns in this function's own stack frame. The frame
		/// layout matches the script's locals: line, localValues, thisObject, toEval, msg, return
		/// value and edvJSData.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Int32 line, Object localValues, Object thisObject) {
			Object msg = null, returnValue = null;
			var parent = v.ScriptObjectStackTop().GetParent();
			String toEval;
			var edvJSData = ((EDV.EDVServer.EDVJSData)((StackFrame)parent).localVars[2]);
			parent.GetParent();
			// The debug id is 0 when there is no script data. A missing or null thisObject is
			// replaced by this function's own this object. The loop ends only when Pause returns
			// null.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Writes the data to the caller's slot 2 and fills this function's own slots
					// before evaluating, so the evaluated text can read and change them by name.
					parent = v.ScriptObjectStackTop().GetParent();
					((StackFrame)parent).localVars[2] = edvJSData;
					parent.GetParent();
					var locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// Evaluates the expression in the current engine scope, which is this
					// function's pushed frame.
					var evaluated = Eval.JScriptEvaluate(toEval, v);
					// Reads every slot back after the evaluation, because the evaluated code may
					// have assigned to line, thisObject or edvJSData.
					parent = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)((StackFrame)parent).localVars[2]);
					parent.GetParent();
					locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = ((System.Int32)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false));
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)locals[6]);
					// The evaluation result replaces localValues and is passed to Pause on the
					// next pass. This is how a result reaches the debugger.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// A failed evaluation does not end the loop. The error text, for example
					// "Error : x is undefined", is sent to Pause on the next pass instead.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the final data and locals are written back so the caller's slot 2
			// and this frame hold the last values.
			parent = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent).localVars[2] = edvJSData;
			parent.GetParent();
			var finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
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
