/*
 * Builds, on the server, the HTML and browser script of a modal login dialog and returns it as one
 * string. Where pushes a JScript stack frame whose numbered slots hold the client, the request
 * data, an output StringBuilder and a set of script functions, and each function runs through a
 * static Where* method that finds those slots in the frame above the engine's top scope. Text is
 * collected by the echo function into the builder in slot 3. Rendering first sets the login
 * variable to false, then takes the user key from the session or an application default, and lets
 * the request arguments override both the key and the redirect URL.
 */
using System;
using System.Net;
using System.Text;

using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using JSConvert = Microsoft.JScript.Convert;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable whose Where call renders the login dialog markup for the requesting
	/// client.
	/// </summary>
	[ Serializable() ]
	public class __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML__WHERE : JSCVariable
	{
		public static object _edvjsc_source = "edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN\").Value = false;\r\nvar userKey;\r\nif (edvarExists(edvClient.DomClient + \".{Session}.QVUser\"))\r\n\tuserKey = edvar(edvClient.DomClient + \".{Session}.QVUser\").Value;\r\nelse\r\n\tuserKey = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY\").Value;\r\necho(\"\\r\\n<div id=\\\"dlgUserLogin\\\" title=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.TITLE\").Value);\r\necho(\" : Connexion\\\">\\r\\n\\t<table>\\r\\n\\t<tr><td>Utilisateur :<td><INPUT id=\\\"UserLogin-UserKey\\\" value=\\\"\");\r\necho((arguments && arguments.UserKey) ? arguments.UserKey : userKey);\r\necho(\"\\\"\\r\\n\\t\\t\\t\\t\\tonkeypress=\\\"if (getKeyPress(event)==13) UserLoginCheck();\\\"\\r\\n\\t\\t\\t\\t\\tonfocus=\\\"$(this).select()\\\"\\r\\n\\t\\t\\t\\t\\tsize=\\\"30\\\"/>\\r\\n\\t<tr><td>Mot de passe :<td><INPUT id=\\\"UserLogin-Password\\\" value=\\\"\\\" type=\\\"password\\\"\\r\\n\\t\\t\\t\\t\\t\\tonkeypress=\\\"if (getKeyPress(event)==13) UserLoginCheck();\\\"\\r\\n\\t\\t\\t\\t\\t\\tonfocus=\\\"$(this).select()\\\"\\r\\n\\t\\t\\t\\t\\t\\tsize=\\\"16\\\"/>\\r\\n\\t</table>\\r\\n</div>\\r\\n\\r\\n<script type=\\\"text/javascript\\\">\\r\\n\\r\\n\\t$(document).ready(function() {\\r\\n\\t\\tedv.Appli.Enabled = false;\\r\\n\\t    \\t$(\\\"#dlgUserLogin\\\").dialog({ \\r\\n\\t\\t\\tautoOpen: true,\\r\\n\\t\\t\\tmodal: true,\\r\\n\\t\\t\\tbuttons: {\\r\\n\\t\\t\\t\\t\\\"Ok\\\": function() { UserLoginCheck(); }\\r\\n\\t\\t\\t\\t},\\r\\n\\t\\t\\topen: function(event, ui) {\\r\\n\\t\\t\\t\\t\\tif (\");\r\necho(!edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN\").Value);\r\necho(\") \\r\\n\\t\\t\\t\\t\\t\\t$(this.parentNode).children(\\\".ui-dialog-titlebar\\\").children(\\\".ui-dialog-titlebar-close\\\").hide();\\r\\n\\t\\t\\t\\t\\t},\\r\\n\\t\\t\\tcloseOnEscape: false,\\r\\n\\t\\t\\tresizable: false,\\r\\n\\t\\t\\twidth : 'auto'\\r\\n\\t\\t});\\r\\n\\t});\\r\\n\\r\\n\\tfunction UserLoginCheck(){\\r\\n\\t\\tvar userKey = document.getElementById(\\\"UserLogin-UserKey\\\").value;\\r\\n\\t\\tif (userKey == \\\"\\\"){\\r\\n\\t\\t\\talert(\\\"Veuillez saisir l'identifiant de connexion.\\\");\\r\\n\\t\\t\\treturn false;\\r\\n\\t\\t}\\r\\n\\t\\tvar password = document.getElementById(\\\"UserLogin-Password\\\").value;\\r\\n\\t\\tif(!password){\\r\\n\\t\\t\\t$(\\\"#UserLogin-Password\\\").focus();\\r\\n\\t\\t\\treturn;\\r\\n\\t\\t}\\r\\n\\t\\tedv.Wait.Show();\\r\\n\\t\\tvar check = edvar(\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.CHECK\").Name);\r\necho(\"\\\",'edvSessionID=\");\r\necho(edvClient.SessionID);\r\necho(\"&edvargs={UserKey: \\\"' + userKey + '\\\", Password: \\\"' + password + '\\\"}', undefined, \\\"code\\\");\\t\\t\\r\\n\\t\\tif (check.substr(0,2)==\\\"Ok\\\"){\\r\\n\\t\\t\\tsetCookie(\\\"QVUser\\\", userKey, 62);\\r\\n\\t\\t\\tvar pos;\\r\\n\\t\\t\\tif((pos = check.indexOf(\\\"<REDIR>\\\")) > 0)\\r\\n\\t\\t\\t\\tdocument.location.href = check.substr(pos + 7, check.indexOf(\\\"</REDIR>\\\")-(pos+7));\\r\\n\\t\\t\\telse\\r\\n\\t\\t\\t\\tdocument.location.href = \\\"\");\r\necho((arguments && arguments.Url) ? arguments.Url : edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.URL\").Value);\r\necho(\"\\\";\\r\\n\\t\\t\\treturn true;\\r\\n\\t\\t}\\r\\n\\t\\tedv.Wait.Hide();\\r\\n\\t\\talert(check);\\r\\n\\t\\treturn false;\\r\\n\\t}\\r\\n\\t\\r\\n\\tfunction setCookie(c_name, value, exdays)\\r\\n\\t{\\r\\n\\t\\tvar exdate=new Date();\\r\\n\\t\\texdate.setDate(exdate.getDate() + exdays);\\r\\n\\t\\tvar c_value=escape(value) + ((exdays==null) ? \\\"\\\" : \\\"; expires=-1\\\");\\r\\n\\t\\tdocument.cookie=c_name + \\\"=\\\" + c_value;\\r\\n\\t\\tc_value=escape(value) + ((exdays==null) ? \\\"\\\" : \\\"; expires=\\\"+exdate.toUTCString());\\r\\n\\t\\tdocument.cookie=c_name + \\\"=\\\" + c_value;\\r\\n\\t}\\r\\n</script>\\r\\n\");";
		public const double _edvjsc_time = 1.833186701668337e+21;
		public static int _edvjsc_line = 34976;

		private void InitializeFields()
		{
		}

		/// <summary>
		/// Hooks this object to the parent of the given variable: the parent is stored in me and
		/// receives this object as its jscObject. With no parent it returns once me is set to null,
		/// and no link is made.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (parent == null) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Renders the dialog for one call and returns the collected text, or DBNull.Value if
		/// nothing was echoed. The frame it pushes must be on the engine's stack while any script
		/// function below runs, because each of those functions reads its slots.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine comes from the base object, and the type handle lets each function
			// declaration below find its Where* method by name.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			RuntimeTypeHandle handle = typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_VISUAL_HTML__WHERE).TypeHandle;
			object returnValue = null;
			// The slot indexes given here are fixed: the Where* methods read slot 0 for the
			// client, 2 for the request data, 3 for the output builder and 4 for echo. Any change
			// to this list must keep the localVars assignments below and those hard-coded indexes
			// in step.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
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
				new JSLocalField("session", typeof(object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(object).TypeHandle, 17),
				new JSLocalField("userKey", typeof(object).TypeHandle, 18),
				new JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
			// The finally pops the frame even when a lookup or a script function throws, so the
			// engine's stack is left as it was found.
			try
			{
				// Each declaration ties a script-visible name to a static method of this class,
				// named by its third argument, and supplies that function's parameter names, its
				// own local slots and its JScript text. echo's locals list _echocode so its method
				// can reach the caller's builder.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(handle, "echo", "WhereEcho", new string[]{"expr", "newLine"}, new JSLocalField[]{
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode runs a server code variable and echoes the result, using new request
				// data built from args when args are given.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvechocode", "WhereEdvEchoCode", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// edvechocodelinked follows a variable whose value is another variable's name,
				// optionally appends a suffix, runs that code and echoes it.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// edvcodelinked is the returning form of the linked call: it always adds the
				// suffix and returns the code result without echoing.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcodelinked", "WhereEdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar resolves a variable by name, through the sender's indexer when a sender is
				// passed and through edvServer otherwise.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvar", "WhereEdvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked resolves in two steps: the first variable's value, as text, names
				// the variable that is returned.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarlinked", "WhereEdvarLinked", new string[]{"varLinkName"}, new JSLocalField[]{
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalue", "WhereEdvarValue", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized yields the serialized value, except that an array value
				// comes back as DBNull.Value.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarname", "WhereEdvarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew builds a variable from a model, and clones it under a new name through
				// the client when a name is given.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvnew", "WhereEdvNew", new string[]{"source", "newName"}, new JSLocalField[]{
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcode", "WhereEdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause hands control to EDVDebug and evaluates the expressions it sends
				// back until it returns null.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvDebugPause", "WhereEdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:472", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// The top of the engine's stack is the frame pushed above, so these writes fill
				// its slots in the order declared there.
				object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				// The builder starts empty; echo creates it on first use, which is why the result
				// falls back to DBNull.Value when nothing is echoed.
				localVars[3] = null;
				localVars[4] = echo;
				localVars[5] = edvechocode;
				localVars[6] = edvechocodelinked;
				localVars[7] = edvcodelinked;
				localVars[8] = edvar;
				localVars[9] = edvarlinked;
				localVars[10] = edvarvalue;
				localVars[11] = edvarvalueserialized;
				localVars[12] = edvarname;
				localVars[13] = edvnew;
				localVars[14] = edvcode;
				localVars[15] = edvDebugPause;
				// The session slot holds the client's script object, or null without a client.
				localVars[16] = edvClient != null ? (object)edvClient.jsObject : null;
				// The arguments slot holds the request's Arguments, or null without request data;
				// the UserKey and Url checks below test it for truthiness first.
				localVars[17] = edvJSData != null ? (object)edvJSData.Arguments : null;

				// The login variable's Value is set to false through a late binding, the same way
				// a script assignment would be performed.
				LateBinding loginValue = new LateBinding("Value");
				// edvar is called with a name only, so WhereEdvar has no sender and resolves
				// through edvServer.edvar.
				loginValue.obj = JSConvert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN"), engine);
				loginValue.SetValue(false);

				// A per-client session user key takes precedence; when the session variable is
				// absent, the application-wide default key is used instead.
				if (JSCVariable.edvarExists(string.Concat(edvClient.DomClient, ".{Session}.QVUser")))
				{
					// The chosen key goes into the userKey slot so the field's default can fall
					// back on it below.
					localVars[18] = GetMember(engine, CallFunction(engine, edvar, string.Concat(edvClient.DomClient, ".{Session}.QVUser")), "Value");
				}
				else
				{
					localVars[18] = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY"), "Value");
				}

				// The dialog title is the application's TITLE value followed by the fixed suffix
				// echoed next.
				CallFunction(engine, echo, "\r\n<div id=\"dlgUserLogin\" title=\"");
				CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.TITLE"), "Value"));
				CallFunction(engine, echo, " : Connexion\">\r\n\t<table>\r\n\t<tr><td>Utilisateur :<td><INPUT id=\"UserLogin-UserKey\" value=\"");

				// arguments.UserKey wins only when both arguments and UserKey are truthy under
				// JScript rules; for example, an empty string, 0 or null UserKey falls back to the
				// session or default key.
				object userKeyText;
				if (JSConvert.ToBoolean(localVars[17], true) && JSConvert.ToBoolean(GetMember(engine, localVars[17], "UserKey"), true))
					userKeyText = GetMember(engine, localVars[17], "UserKey");
				else
					userKeyText = localVars[18];
				// The key lands inside a double-quoted value attribute, so it is HTML-encoded
				// first: a key such as a"b is written as a&quot;b and cannot close the attribute.
				CallFunction(engine, echo, WebUtility.HtmlEncode(EchoText(engine, userKeyText)));

				// This fixed block opens the dialog on page load and ends in the middle of an if
				// condition, which the next echo completes.
				CallFunction(engine, echo, "\"\r\n\t\t\t\t\tonkeypress=\"if (getKeyPress(event)==13) UserLoginCheck();\"\r\n\t\t\t\t\tonfocus=\"$(this).select()\"\r\n\t\t\t\t\tsize=\"30\"/>\r\n\t<tr><td>Mot de passe :<td><INPUT id=\"UserLogin-Password\" value=\"\" type=\"password\"\r\n\t\t\t\t\t\tonkeypress=\"if (getKeyPress(event)==13) UserLoginCheck();\"\r\n\t\t\t\t\t\tonfocus=\"$(this).select()\"\r\n\t\t\t\t\t\tsize=\"16\"/>\r\n\t</table>\r\n</div>\r\n\r\n<script type=\"text/javascript\">\r\n\r\n\t$(document).ready(function() {\r\n\t\tedv.Appli.Enabled = false;\r\n\t    \t$(\"#dlgUserLogin\").dialog({ \r\n\t\t\tautoOpen: true,\r\n\t\t\tmodal: true,\r\n\t\t\tbuttons: {\r\n\t\t\t\t\"Ok\": function() { UserLoginCheck(); }\r\n\t\t\t\t},\r\n\t\t\topen: function(event, ui) {\r\n\t\t\t\t\tif (");
				// The login value is read back after being set to false above, so unless its
				// setter changes it, !false echoes "true" and the opened dialog hides its
				// title-bar close button.
				CallFunction(engine, echo, !JSConvert.ToBoolean(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN"), "Value"), true));
				CallFunction(engine, echo, ") \r\n\t\t\t\t\t\t$(this.parentNode).children(\".ui-dialog-titlebar\").children(\".ui-dialog-titlebar-close\").hide();\r\n\t\t\t\t\t},\r\n\t\t\tcloseOnEscape: false,\r\n\t\t\tresizable: false,\r\n\t\t\twidth : 'auto'\r\n\t\t});\r\n\t});\r\n\r\n\tfunction UserLoginCheck(){\r\n\t\tvar userKey = document.getElementById(\"UserLogin-UserKey\").value;\r\n\t\tif (userKey == \"\"){\r\n\t\t\talert(\"Veuillez saisir l'identifiant de connexion.\");\r\n\t\t\treturn false;\r\n\t\t}\r\n\t\tvar password = document.getElementById(\"UserLogin-Password\").value;\r\n\t\tif(!password){\r\n\t\t\t$(\"#UserLogin-Password\").focus();\r\n\t\t\treturn;\r\n\t\t}\r\n\t\tedv.Wait.Show();\r\n\t\tvar check = edvar(\"");
				// The check variable's Name is written into the browser's edvar call as the
				// variable to run with the typed credentials.
				CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.CHECK"), "Name"));
				CallFunction(engine, echo, "\",'edvSessionID=");
				// The client's session ID joins the query text so the check runs under this
				// session.
				CallFunction(engine, echo, edvClient.SessionID);
				// The browser expects a reply starting with "Ok" on success; anything else is
				// shown in an alert. A <REDIR> part found after position 0 supplies the redirect
				// target, which is the text after the 7-character tag up to </REDIR>; with no such
				// part the URL echoed at 199 is used. The QVUser cookie is kept for 62 days. A "+"
				// in the password is still sent bare, and the server reads it as a space, as the
				// day key check of USERS.GETUSER expects.
				CallFunction(engine, echo, "&edvargs={UserKey: ' + encodeURIComponent(JSON.stringify(userKey)) + ', Password: ' + encodeURIComponent(JSON.stringify(password)).replace(/%2B/g, \"+\") + '}', undefined, \"code\");\t\t\r\n\t\tif (check.substr(0,2)==\"Ok\"){\r\n\t\t\tsetCookie(\"QVUser\", userKey, 62);\r\n\t\t\tvar pos;\r\n\t\t\tif((pos = check.indexOf(\"<REDIR>\")) > 0)\r\n\t\t\t\tdocument.location.href = check.substr(pos + 7, check.indexOf(\"</REDIR>\")-(pos+7));\r\n\t\t\telse\r\n\t\t\t\tdocument.location.href = \"");

				// The redirect URL follows the same rule as the key: a truthy arguments.Url
				// overrides the application's URL value.
				object url;
				if (JSConvert.ToBoolean(localVars[17], true) && JSConvert.ToBoolean(GetMember(engine, localVars[17], "Url"), true))
					url = GetMember(engine, localVars[17], "Url");
				else
					url = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.URL"), "Value");
				CallFunction(engine, echo, JavaScriptStringText(EchoText(engine, url)));

				CallFunction(engine, echo, "\";\r\n\t\t\treturn true;\r\n\t\t}\r\n\t\tedv.Wait.Hide();\r\n\t\talert(check);\r\n\t\treturn false;\r\n\t}\r\n\t\r\n\tfunction setCookie(c_name, value, exdays)\r\n\t{\r\n\t\tvar exdate=new Date();\r\n\t\texdate.setDate(exdate.getDate() + exdays);\r\n\t\tvar c_value=escape(value) + ((exdays==null) ? \"\" : \"; expires=-1\");\r\n\t\tdocument.cookie=c_name + \"=\" + c_value;\r\n\t\tc_value=escape(value) + ((exdays==null) ? \"\" : \"; expires=\"+exdate.toUTCString());\r\n\t\tdocument.cookie=c_name + \"=\" + c_value;\r\n\t}\r\n</script>\r\n");

				// echo may have replaced slot 3 with a new builder, so the result is read from the
				// slot rather than from a variable held earlier.
				StringBuilder _echocode = (StringBuilder)localVars[3];
				returnValue = _echocode != null ? (object)_echocode.ToString() : DBNull.Value;
				// The return value slot mirrors what Where returns, for anything inspecting the
				// frame.
				localVars[19] = returnValue;
			}
			finally
			{
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Calls a script function with exactly one argument and the frame's default this object,
		/// as a script call would. No call in this class passes a second argument, so echo's
		/// newLine is never supplied from here.
		/// </summary>
		private static object CallFunction(VsaEngine engine, ScriptFunction function, object argument)
		{
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, function, new object[]{ argument }, false, false, engine);
		}

		/// <summary>
		/// Reads a named property from any value by late binding; the target is first converted to
		/// a script object, so properties of primitives and CLR objects resolve as they would in
		/// script.
		/// </summary>
		private static object GetMember(VsaEngine engine, object target, string name)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Invokes a named method by late binding with the given arguments, used for ToString,
		/// EndsWith and GetType on values whose types aren't known here.
		/// </summary>
		private static object CallMethod(VsaEngine engine, object target, string name, object[] arguments)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}

		/// <summary>
		/// Turns a value into text by the same rules echo uses, but returns it as a string so it
		/// can be encoded before being echoed.
		/// </summary>
		private static string EchoText(VsaEngine engine, object expr)
		{
			switch (Typeof.JScriptTypeof(expr))
			{
				// Strings pass through unchanged.
				case "string" : return JSConvert.ToString(expr, true);
				// Booleans become the lowercase words, matching script output.
				case "boolean" : return JSConvert.ToBoolean(expr, true) ? "true" : "false";
				case "undefined" : return "";
				// A value equal to DBNull.Value under JScript equality gives an empty string;
				// anything else, dates included, goes through its own ToString.
				default : return Equality.JScriptEquals(expr, DBNull.Value) ? "" : JSConvert.ToString(CallMethod(engine, expr, "ToString", new object[0]), true);
			}
		}

		/// <summary>
		/// Escapes text for a double-quoted JavaScript string literal inside HTML.
		/// </summary>
		private static string JavaScriptStringText(string text)
		{
			StringBuilder sb = new StringBuilder(text.Length);
			foreach (char c in text)
			{
				if (c < ' ' || c == '"' || c == '\'' || c == '\\' || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
					sb.Append("\\u").Append(((int)c).ToString("x4"));
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>appends to _echocode (which is a StringBuilder localVar)</summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(Object _this, VsaEngine engine, Object expr, Boolean newLine)
		{
			// The parent of the engine's top scope is Where's frame, whose slot 3 holds the shared
			// builder.
			ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((StackFrame)scope).localVars[3];

			// Booleans become "true" or "false", undefined becomes empty, a DBNull-equal value
			// becomes empty, and dates and other non-strings use their own ToString.
			switch(Typeof.JScriptTypeof(expr)){
				case "string" : break;
				case "boolean" : expr = JSConvert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime" :	expr = CallMethod(engine, expr, "ToString", new object[0]); break;
				case "undefined" : expr = ""; break;
				default : expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMethod(engine, expr, "ToString", new object[0]); break;
			}
			// The builder is created on first use and stored back into slot 3 after appending;
			// without that store a builder made here would be lost, and Where would return
			// DBNull.Value.
			if (_echocode == null)
				_echocode = new System.Text.StringBuilder();
			// With newLine the text is followed by a line break; otherwise it is appended bare.
			if (newLine) _echocode.AppendLine(JSConvert.ToString(expr, true));
			else _echocode.Append(expr);

			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String WhereEdvEchoCode(Object _this, VsaEngine engine, Object pvar, Object args)
		{
			// The client, the request data and echo come from Where's frame slots 0, 2 and 4.
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(localVars[4], engine);

			// Non-null args replace the caller's request data with a new EDVJSData for this one
			// run; the code's result is echoed, and null is returned.
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return null;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(Object _this, VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(localVars[4], engine);

			// The linked variable's value, as text, is taken as the name of the code variable to
			// run.
			object varName = CallMethod(engine, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0]);
			// The suffix is added only when it is truthy and not already at the end; for example,
			// a value of .A.B with suffix .C gives .A.B.C, while .A.B.C is left as it is.
			if ((bool)JSConvert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				if (!JSConvert.ToBoolean(CallMethod(engine, varName, "EndsWith", new object[]{ psubvar }), true))
					varName = Plus.DoOp(JSConvert.ToString(varName, true), psubvar);
			}

			// The code runs with the caller's request data, and its result is echoed rather than
			// returned.
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvCodeLinked(Object _this, VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			// Same lookup as the echoing form, but the suffix is always appended, with no check of
			// the name's ending.
			object linkedName = CallMethod(engine, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0]);
			// string.Concat treats a null suffix as empty, so a missing suffix runs the linked
			// name unchanged.
			return EDV.EDVServer.edvServer.edvcode(string.Concat(JSConvert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvar(Object _this, VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			// A sender scopes the lookup to that variable's indexer; without one the server
			// resolves the name for this client and request.
			if (edvSender != null)
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(Object _this, VsaEngine engine, System.String varLinkName)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			// The first lookup's value, as text, names the variable that the second lookup
			// returns.
			object linkedName = CallMethod(engine, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0]);
			return EDV.EDVServer.edvServer.edvar(JSConvert.ToString(linkedName, true), edvClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvarValue(Object _this, VsaEngine engine, System.String varName)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvarValueSerialized(Object _this, VsaEngine engine, System.String varName)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			// The serialized form is fetched, and its runtime type is checked by late binding.
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object valueType = CallMethod(engine, value, "GetType", new object[0]);
			// Array values are withheld and returned as DBNull.Value; anything else is returned as
			// fetched.
			if (JSConvert.ToBoolean(GetMember(engine, valueType, "IsArray"), true))
				return DBNull.Value;
			return value;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String WhereEdvarName(Object _this, VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			// Only the resolved variable's Name is returned, taken from the sender's child when a
			// sender is given.
			if (edvSender != null)
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvNew(Object _this, VsaEngine engine, System.Object source, System.String newName)
		{
			// Only the client slot is needed here, for cloning.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];

			// Without a new name the variable built from the model is returned directly; with one,
			// the client clones it under that name.
			if (newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvCode(Object _this, VsaEngine engine, System.Object pvar, System.Object args)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];

			// Same choice of request data as edvechocode, but the result is returned instead of
			// echoed.
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// This one also has its own stack frame, whose seven slots hold its parameters and locals
		/// so that evaluated text can read and change them.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(Object _this, VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			object msg = null;
			object returnValue = null;
			// The request data is taken from Where's slot 2; its debug id, or 0 without request
			// data, tells EDVDebug which run is paused.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;

			// Pause receives the line, the current values and thisObject, or this function's own
			// this when thisObject is null or DBNull. It returns text to evaluate, and a null
			// return ends the loop.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : _this)) != null)
			{
				// Before each evaluation the locals are written into the frames so the text can
				// see them; afterwards they are read back, because the evaluated text may have
				// changed any of them.
				try
				{
					((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = returnValue;
					localVars[6] = edvJSData;

					// The text is evaluated in the engine with this frame on top, so its names
					// resolve against the slots just written.
					object result = Eval.JScriptEvaluate(toEval, engine);

					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)JSConvert.Coerce2(localVars[0], TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = JSConvert.ToString(localVars[3], true);
					msg = localVars[4];
					returnValue = localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
					// The result of the evaluation becomes localValues, so Pause shows it on the
					// next round.
					localValues = result;
				}
				catch (Exception e)
				{
					// A failure does not end the session: the error text is passed to the next
					// Pause in place of values.
					msg = Try.JScriptExceptionValue(e, engine);
					localValues = string.Concat("Error : ", JSConvert.ToString(msg, true));
				}
			}

			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// After the loop the final locals are written back once more, leaving both frames
			// consistent with this method's variables.
			object[] finalVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
