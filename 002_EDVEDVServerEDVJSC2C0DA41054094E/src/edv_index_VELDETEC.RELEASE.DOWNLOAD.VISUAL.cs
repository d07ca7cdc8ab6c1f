/*
 * Renders an HTML fragment for a release download view. The fragment holds a form that posts a
 * password field and a submit button, a button whose click navigates to a URL built from two
 * variable names, and a table with one row per entry of the download FILES variable. The
 * constructor attaches the instance to its owner's parent variable, and Where produces the markup.
 * Where pushes a JScript stack frame, declares helper script functions (echo, edvar and others)
 * bound to the static Where* methods, then issues the same echo and lookup steps as the script
 * text in _edvjsc_source. Each helper reads and writes Where's locals through that frame by fixed
 * slot index, and echo gathers all output in a StringBuilder kept in slot 3.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
	using Microsoft.JScript;
	using System;
	using System.Text;
	
	/// <summary>
	/// Script object for one variable. Its Where override returns the rendered markup as a string.
	/// The static Where* methods are the bodies of the nested script functions that Where declares.
	/// Each one casts the parent of the engine's top scope to a StackFrame and expects it to be
	/// Where's frame, so they work only while Where's frame is on the engine stack.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE : JSCVariable 
	{
		
		/// <summary>
		/// Script text whose statements Where follows one for one: the same literal fragments, the
		/// same edvar lookups and the same loop over Rows. Where never reads this field, so editing
		/// the text alone does not change the rendered output; the two must be changed together.
		/// </summary>
		public static object _edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\" action=\\\"?edvroot=\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.VISUAL\").Name);\r\necho(\"&\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD\").Name);\r\necho(\"=true\\\">\\r\\n<fieldset><legend>Veldetec - Version actuelle : \");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RELEASE.LOCAL\").Value);\r\necho(\"</legend>\\r\\n\\r\\nMot de passe : <input type=\\\"password\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.FTP.PASSWORD\").Name);\r\necho(\".setter\\\" value=\\\"\\\">\\r\\n\\r\\n<input type=\\\"submit\\\" value=\\\"Rechercher les mises à jour\\\">\\r\\n\\r\\n</fieldset>\\r\\n</form>\\r\\n\\r\\n<input type=\\\"button\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES.OPEN\").Name);\r\necho(\"\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES.OPEN\").ShortName);\r\necho(\"\\\" \\r\\n\\tonclick=\\\"document.location.href='\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.VISUAL\").Name);\r\necho(\".edvmaster?' + this.name + '=true'\\\">\\r\\n<TABLE name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES\").Name);\r\necho(\"\\\" class=\\\"EDVDataTable\\\">\\r\\n<thead><tr>\\r\\n\\t<th>Name</th>\\r\\n\\t<th>ShortName</th>\\r\\n\\t<th>IsDirectory</th>\\r\\n\\t<th>Date</th>\\r\\n\\t<th>Size</th>\\r\\n</tr></thead>\\r\\n<tbody>\\r\\n\");\r\nfor(var lRow in edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES\").Rows){\r\necho(\"<tr><td>\");\r\necho(lRow[\"Name\"]);\r\necho(\"</td>\\r\\n<td>\");\r\necho(lRow[\"ShortName\"]);\r\necho(\"</td>\\r\\n<td>\");\r\necho(lRow[\"IsDirectory\"]);\r\necho(\"</td>\\r\\n<td>\");\r\necho(lRow[\"Date\"]);\r\necho(\"</td>\\r\\n<td>\");\r\necho(lRow[\"Size\"]);\r\necho(\"</td>\\r\\n</tr>\");\r\n}\r\necho(\"</tbody></TABLE>\\r\\n\\r\\n\\r\\n\");";

		public const double _edvjsc_time = 1.833186701668572E+21;		
		public static int _edvjsc_line = 7776;
		
				
		private void Initialize() 
		{
		}
		
		/// <summary>
		/// Keeps v.Parent, not v, in me. When the parent is null or DBNull, JScriptEquals treats
		/// both the same and the constructor returns before linking, so the parent's jscObject is
		/// left untouched. Otherwise this instance is stored as the parent's jscObject. edvClient
		/// is not used here.
		/// </summary>
		public __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			EDV.EDVInterfaces.IVariable @parent;
			me = (EDV.EDVServer.Variable)(@parent = v.Parent);
			if(Microsoft.JScript.Equality.JScriptEquals(@parent, System.DBNull.Value))
				return;
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		
		/// <summary>
		/// Builds the markup for one request and returns the text gathered by echo. edvClient
		/// supplies the session object, and edvJSData supplies the arguments and the lookup context
		/// that the helpers pass on to edvServer. edvSender is only stored in frame slot 1 and read
		/// back.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(
			EDV.EDVServer.Client edvClient, 
			EDV.EDVServer.Variable edvSender, 
			EDV.EDVServer.EDVJSData edvJSData
			)
		{
			// Loop variable of the script's for...in. It is a method-level local so that the
			// lambdas below can share it, and it is mirrored into frame slot 18 by storeLocals.
			object lRow = null;
			object returnValue = null;
			// Every late-bound call, conversion and frame operation below uses this engine, so the
			// helpers see the same scope stack.
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The slot indices in this list are a contract. The nested Where* methods find this
			// frame as the parent of the engine's top scope and read slot 0 for the client, 2 for
			// the JS data, 3 for the echo buffer and 4 for echo itself. Reordering or inserting
			// entries without updating those indices makes their casts fail or read the wrong
			// object. The finally block pops this frame again.
			StackFrame.PushStackFrameForMethod(
				this, 
				new JSLocalField[] {
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
					new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
					new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
					new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
					new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
					new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
					new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
					new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
					new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), 
					new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), 
					new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), 
					new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), 
					new JSLocalField("session", typeof(object).TypeHandle, 16), 
					new JSLocalField("arguments", typeof(object).TypeHandle, 17), 
					new JSLocalField("lRow", typeof(object).TypeHandle, 18), 
					new JSLocalField("return value", typeof(object).TypeHandle, 19)
				},
				engine
			);
			try
			{
				System.Text.StringBuilder _echocode;
				// Declares echo, backed by WhereEcho. Its own local list gives _echocode index 3,
				// and WhereEcho reads and writes the buffer in slot 3 of the parent frame, which
				// is Where's. That is why Where stores its locals before, and reloads them after,
				// every call to echo.
				Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "echo", "WhereEcho", (new string[] {
							"expr", 
							"newLine"}), (new JSLocalField[] {
							new JSLocalField("expr", typeof(object).TypeHandle, 0), 
							new JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
							new JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}), false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", 
						null, engine));
				// Each declaration from here on binds a script name to one static Where* method
				// below. The local list of each names the captured variables that the method
				// fetches from Where's frame. All of the resulting ScriptFunction objects go into
				// frame slots 5 to 15 through storeLocals. Of these, the rendering code below
				// calls only edvar.
				Microsoft.JScript.ScriptFunction edvechocode = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", (new string[] {
							"pvar", 
							"args"}), (new JSLocalField[] {
							new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
							new JSLocalField("args", typeof(object).TypeHandle, 1), 
							new JSLocalField("return value", typeof(string).TypeHandle, 2), 
							new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}), false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", 
						null, engine));
				Microsoft.JScript.ScriptFunction edvechocodelinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", (new string[] {
							"pvarlink", 
							"psubvar"}), (new JSLocalField[] {
							new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
							new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
							new JSLocalField("varName", typeof(object).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
							new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}), false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", 
						null, engine));
				Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", (new string[] {
							"pvarlink", 
							"psubvar"}), (new JSLocalField[] {
							new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
							new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
							new JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
						null, engine));
				Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvar", "WhereEdvar", (new string[] {
							"varName", 
							"edvSender"}), (new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
						null, engine));
				Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", (new string[] {
							"varLinkName"}), (new JSLocalField[] {
							new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}), false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
						null, engine));
				Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", (new string[] {
							"varName"}), (new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new JSLocalField("return value", typeof(object).TypeHandle, 1), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}), false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
						null, engine));
				Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", (new string[] {
							"varName"}), (new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new JSLocalField("value", typeof(object).TypeHandle, 1), 
							new JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
						null, engine));
				Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "WhereEdvarName", (new string[] {
							"varName", 
							"edvSender"}), (new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0), 
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
							new JSLocalField("return value", typeof(string).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
						null, engine));
				Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "WhereEdvNew", (new string[] {
							"source", 
							"newName"}), (new JSLocalField[] {
							new JSLocalField("source", typeof(object).TypeHandle, 0), 
							new JSLocalField("newName", typeof(string).TypeHandle, 1), 
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}), false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
						null, engine));
				Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "WhereEdvCode", (new string[] {
							"pvar", 
							"args"}), (new JSLocalField[] {
							new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
							new JSLocalField("args", typeof(object).TypeHandle, 1), 
							new JSLocalField("return value", typeof(object).TypeHandle, 2), 
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
						null, engine));
				// Only this declaration passes true for the flag that saves stack locals. This
				// matches WhereEdvDebugPause, which owns a stack frame of its own and lets eval
				// read and write that frame's locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", (new string[] {
							"line", 
							"localValues", 
							"thisObject"}), (new JSLocalField[] {
							new JSLocalField("line", typeof(int).TypeHandle, 0), 
							new JSLocalField("localValues", typeof(object).TypeHandle, 1), 
							new JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
							new JSLocalField("toEval", typeof(string).TypeHandle, 3), 
							new JSLocalField("msg:109", typeof(object).TypeHandle, 4), 
							new JSLocalField("return value", typeof(object).TypeHandle, 5), 
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}), true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
						null, engine));
				object session;
				object arguments;
				// The buffer starts as null. echo creates it on its first call, and loadLocals
				// brings it back into this variable.
				_echocode = null;
				// The client's jsObject, or null when the client is null or DBNull. It reaches
				// script code only through frame slot 16.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : (object)null;
				// The request's arguments, or null when edvJSData is null or DBNull. It is
				// published in frame slot 17.
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : (object)null;

				// Copies every C# local into Where's frame. It must run right before each
				// late-bound call that can reach a helper, because the helpers see only the frame
				// and never these C# variables. The indices match the JSLocalField list above.
				System.Action storeLocals = () =>
				{
					// Read at call time. The top of the stack is Where's frame between helper
					// calls, because each helper's own scope is gone again once it returns.
					object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
					frame[18] = lRow;
					frame[19] = returnValue;
				};
				// Pulls back the slots a helper can change. Slot 3 matters most: echo creates the
				// StringBuilder there on its first call, and without this reload _echocode would
				// stay null and Where would return DBNull. Slots 4 to 15 are not reloaded, so the
				// delegates keep the ScriptFunction objects created above.
				System.Action loadLocals = () =>
				{
					object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
				};
				// The this object for late-bound calls, taken from the activation object that is
				// on top of the scope stack when the call is made.
				System.Func<object> defaultThis = () => ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Echoes one literal fragment. Only one argument is passed, so echo's newLine is
				// false and the text is appended without a line break. The reload afterwards picks
				// up the buffer echo may just have created.
				System.Action<string> echoText = text =>
				{
					storeLocals();
					Microsoft.JScript.LateBinding.CallValue(defaultThis(), echo, new object[] { text }, false, false, engine);
					loadLocals();
				};
				// Echoes one member of a named variable. For example, (".SYSTEM.FTP.PASSWORD"
				// path, "Name") echoes that variable's Name. edvar gets only the name, so
				// WhereEdvar takes its edvServer.edvar branch. The member is read by late binding
				// on the object that edvar returns.
				System.Action<string, string> echoVariableMember = (varName, memberName) =>
				{
					Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(memberName);
					storeLocals();
					// The this object is captured once here and reused for the echo call after the
					// edvar lookup.
					object thisObject = defaultThis();
					object[] echoArgs = new object[1];
					storeLocals();
					object variable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvar, new object[] { varName }, false, false, engine);
					loadLocals();
					// Points the binding at the variable, then GetNonMissingValue reads the named
					// member from it.
					member.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
					echoArgs[0] = member.GetNonMissingValue();
					// echo converts the member value by its type, so a null member becomes an
					// empty string, not the text "null".
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, echoArgs, false, false, engine);
					loadLocals();
				};
				// Echoes one field of the current row. Because the brackets flag is set, CallValue
				// evaluates lRow[fieldName] as an index, not a call. String values are
				// HTML-encoded first, so a name such as a<b is written as a&lt;b. Other values,
				// such as a boolean IsDirectory or a date, go to echo as they are and are
				// converted there.
				System.Action<string> echoRowField = fieldName =>
				{
					storeLocals();
					object thisObject = defaultThis();
					object[] echoArgs = new object[1];
					storeLocals();
					// Reads lRow directly. The frame copy in slot 18 only mirrors it for script
					// code.
					object fieldValue = Microsoft.JScript.LateBinding.CallValue(defaultThis(), lRow, new object[] { fieldName }, false, true, engine);
					loadLocals();
					echoArgs[0] = fieldValue is string ? System.Net.WebUtility.HtmlEncode((string)fieldValue) : fieldValue;
					Microsoft.JScript.LateBinding.CallValue(thisObject, echo, echoArgs, false, false, engine);
					loadLocals();
				};

				// Each call appends to the same buffer, so the output is the concatenation of
				// these fragments in call order. The form's action comes out as ?edvroot= plus the
				// VISUAL variable's name, then & plus the DOWNLOAD variable's name, then =true.
				echoText("<form class=\"EDVVisual\" method=\"post\" action=\"?edvroot=");
				echoVariableMember(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.VISUAL", "Name");
				echoText("&");
				echoVariableMember(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD", "Name");
				echoText("=true\">\r\n<fieldset><legend>Veldetec - Version actuelle : ");
				// The legend shows the LOCAL variable's Value, converted by echo: a boolean
				// becomes "true" or "false", and null or undefined becomes empty.
				echoVariableMember(".{VELDETEC}.SYSTEM.RELEASE.LOCAL", "Value");
				echoText("</legend>\r\n\r\nMot de passe : <input type=\"password\" name=\"");
				// The password input's name is the FTP.PASSWORD variable's Name with ".setter"
				// appended, and its value attribute is written empty.
				echoVariableMember(".{VELDETEC}.SYSTEM.FTP.PASSWORD", "Name");
				echoText(".setter\" value=\"\">\r\n\r\n<input type=\"submit\" value=\"Rechercher les mises à jour\">\r\n\r\n</fieldset>\r\n</form>\r\n\r\n<input type=\"button\" name=\"");
				// The button's name and label come from the same FILES.OPEN variable: its Name and
				// its ShortName.
				echoVariableMember(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES.OPEN", "Name");
				echoText("\" value=\"");
				echoVariableMember(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES.OPEN", "ShortName");
				echoText("\" \r\n\tonclick=\"document.location.href='");
				// In the browser the click handler builds a URL from the VISUAL variable's name,
				// ".edvmaster?", the button's own name and "=true". For a button named B on a view
				// named V that is V.edvmaster?B=true.
				echoVariableMember(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.VISUAL", "Name");
				echoText(".edvmaster?' + this.name + '=true'\">\r\n<TABLE name=\"");
				// The table's name attribute is the FILES variable's Name, followed by a header
				// row with five columns.
				echoVariableMember(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES", "Name");
				echoText("\" class=\"EDVDataTable\">\r\n<thead><tr>\r\n\t<th>Name</th>\r\n\t<th>ShortName</th>\r\n\t<th>IsDirectory</th>\r\n\t<th>Date</th>\r\n\t<th>Size</th>\r\n</tr></thead>\r\n<tbody>\r\n");
				// Cleared so that frame slot 18 holds null until the first row is assigned.
				lRow = null;
				// Reads the Rows member of FILES by late binding, in the same way
				// echoVariableMember reads a member.
				Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
				storeLocals();
				object filesVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), edvar, new object[] { ".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES" }, false, false, engine);
				loadLocals();
				rows.obj = Microsoft.JScript.Convert.ToObject(filesVariable, engine);
				// Enumerates Rows as a JScript for...in would. When Rows yields nothing, the loop
				// body never runs and the table holds only its header and closing tags.
				System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
				while (rowEnumerator.MoveNext())
				{
					// Each enumerated item becomes lRow, and the five echoRowField calls then
					// index it by column name.
					lRow = rowEnumerator.Current;
					// The cells are written in the same order as the header: Name, ShortName,
					// IsDirectory, Date, Size.
					echoText("<tr><td>");
					echoRowField("Name");
					echoText("</td>\r\n<td>");
					echoRowField("ShortName");
					echoText("</td>\r\n<td>");
					echoRowField("IsDirectory");
					echoText("</td>\r\n<td>");
					echoRowField("Date");
					echoText("</td>\r\n<td>");
					echoRowField("Size");
					echoText("</td>\r\n</tr>");
				}
				echoText("</tbody></TABLE>\r\n\r\n\r\n");
				// If echo never ran, _echocode is still null, which JScriptEquals counts as equal
				// to DBNull, and DBNull.Value is returned. Otherwise the result is the buffer's
				// full text.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					storeLocals();
					string echoedText = _echocode.ToString();
					loadLocals();
					returnValue = echoedText;
				}
				else
				{
					returnValue = DBNull.Value;
				}
				// This final store publishes the result into frame slot 19 before the frame is
				// popped.
				storeLocals();
			}
			finally
			{
				// Keeps the frame push and pop paired even when a helper or a lookup throws, so
				// the engine's scope stack is left as Where found it.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Body of the script function echo. It turns expr into text by its JScript typeof: strings
		/// pass unchanged, booleans become "true" or "false", undefined, null and DBNull become "",
		/// and datetime and every other type go through ToString. For example, echo(42) appends
		/// "42" and echo(false) appends "false". The text is appended to the StringBuilder in slot
		/// 3 of Where's frame. The buffer is created on first use and written back to that slot.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  void WhereEcho(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// While echo runs, its own scope is on top of the stack and Where's frame is its
			// parent, so slot 3 there is Where's buffer.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)scope).localVars[3];
			scope.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if(!string.Equals(exprType, "string"))
			{
				if(string.Equals(exprType, "boolean"))
				{
					// The typeof check has already established that expr is a boolean, so this
					// only maps it to its lowercase text.
					expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true)) ? (object)"false" : (object)"true";
				}
				else if(string.Equals(exprType, "datetime"))
				{
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[] { }, false, false, v);
				}
				else if(string.Equals(exprType, "undefined"))
				{
					expr = "";
				}
				else if(Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
				{
					// JScript typeof reports null as "object", so null reaches this check, not the
					// undefined branch. Because it compares equal to DBNull, it also becomes an
					// empty string.
					expr = "";
				}
				else
				{
					// Numbers, objects and any other type get their own ToString through late
					// binding, so a boxed 42 becomes "42".
					defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = defaultToString.Call(new object[] { }, false, false, v);
				}
			}
			// Creates the buffer on the first echo. Later calls find it in slot 3 because of the
			// write-back below.
			if(Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			// With newLine set, the text is followed by a line break. Where's own calls pass a
			// single argument, so newLine is false for them.
			if(newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			// Writes the buffer back to slot 3 of Where's frame. On the call that created the
			// buffer, this is the only way Where and later echo calls can see it.
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scope0).localVars[3] = (object)_echocode;
			scope0.GetParent();
		}
		
		/// <summary>
		/// Body of edvechocode. It evaluates edvServer.edvcode for pvar and passes the result to
		/// echo, and its own return value is always null. When args is null, the frame's edvJSData
		/// is passed on. Otherwise a new EDVJSData is built from args, so the evaluated code sees
		/// those arguments in place of the request's.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  string WhereEdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			// Copies the client (slot 0), JS data (slot 2) and echo (slot 4) out of Where's frame.
			// They are written back before the echo call so code run inside it sees them, then
			// reread afterwards to pick up any change made there.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)sl[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(sl[4], v);
			scope.GetParent();
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope0).localVars)[0] = (object)edvClient;
			(((StackFrame)scope0).localVars)[2] = (object)edvJSData;
			(((StackFrame)scope0).localVars)[4] = (object)echo;
			scope0.GetParent();
			// echo is called through late binding with the this object of the current top scope,
			// as Where itself does.
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(pvar, edvClient, (args != null) ? (new EDVJSData(args)) : (EDV.EDVServer.EDVJSData)edvJSData) }, false, false, v);
			// Rereads the same three slots after echo returns, then stores them again, so this
			// method and the frame agree when it exits.
			Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
			object[] sl1 = ((StackFrame)scope1).localVars;
			edvClient = (EDV.EDVServer.Client)sl1[0];
			edvJSData = (EDV.EDVServer.EDVJSData)sl1[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(sl1[4], v);
			scope1.GetParent();
			Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope2).localVars)[0] = (object)edvClient;
			(((StackFrame)scope2).localVars)[2] = (object)edvJSData;
			(((StackFrame)scope2).localVars)[4] = (object)echo;
			scope2.GetParent();
			return default(string);
		}
		
		/// <summary>
		/// Body of edvechocodelinked. It reads the Value of the variable named pvarlink, turns it
		/// into a variable name with ToString, optionally appends psubvar, then echoes
		/// edvServer.edvcode for that name using the frame's edvJSData. For example, a Value of
		/// ".A.B" with psubvar ".C" gives ".A.B.C", and a Value that is already ".A.B.C" stays as
		/// it is.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  void WhereEdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object varName;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)sl[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(sl[4], v);
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new object[] { }, false, false, v);
			// psubvar is tested for truthiness: null or an empty string skips the suffix entirely.
			if(((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is appended only when the name does not already end with it, so the
				// call does not double it.
				if(!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Publishes the three captured values before the echo call, as the other helpers do,
			// and rereads and stores them afterwards.
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			object[] sl0 = ((StackFrame)scope0).localVars;
			sl0[0] = edvClient;
			sl0[2] = edvJSData;
			sl0[4] = echo;
			scope0.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
			Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
			object[] sl1 = ((StackFrame)scope1).localVars;
			edvClient = (EDV.EDVServer.Client)sl1[0];
			edvJSData = (EDV.EDVServer.EDVJSData)sl1[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(sl1[4], v);
			scope1.GetParent();
			Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
			object[] sl2 = ((StackFrame)scope2).localVars;
			sl2[0] = edvClient;
			sl2[2] = edvJSData;
			sl2[4] = echo;
			scope2.GetParent();
		}
		
		/// <summary>
		/// Body of edvcodelinked. It resolves the name stored in the Value of pvarlink, appends
		/// psubvar without any EndsWith check, and returns edvServer.edvcode's result without
		/// echoing it. For example, ".A.B" with ".C" gives ".A.B.C", and ".A.B.C" with ".C" gives
		/// ".A.B.C.C". A null psubvar adds nothing, because string.Concat treats null as empty.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  object WhereEdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)sl[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true), psubvar), edvClient, edvJSData);
			// Only the client and JS data slots are written back; this helper does not use echo.
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope0).localVars)[0] = (object)edvClient;
			(((StackFrame)scope0).localVars)[2] = (object)edvJSData;
			scope0.GetParent();
			return result;
		}
		
		/// <summary>
		/// Body of edvar. When edvSender is given, the name is looked up by indexing the sender.
		/// Otherwise edvServer.edvar resolves it with the frame's client and JS data. Where passes
		/// only a name, so its lookups take the edvServer branch.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable WhereEdvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			EDV.EDVInterfaces.IVariable result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)sl[2];
			scope.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope0).localVars)[0] = (object)edvClient;
			(((StackFrame)scope0).localVars)[2] = (object)edvJSData;
			scope0.GetParent();
			return  result;
		}
		
		/// <summary>
		/// Body of edvarlinked: a two-step lookup. The Value of the variable named varLinkName is
		/// turned into a string, and that string is resolved as a second variable name. For
		/// example, a link whose Value is ".X.Y" returns the variable ".X.Y".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable WhereEdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			EDV.EDVInterfaces.IVariable result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)sl[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope0).localVars)[0] = (object)edvClient;
			(((StackFrame)scope0).localVars)[2] = (object)edvJSData;
			scope0.GetParent();
			return  result;
		}
		
		/// <summary>
		/// Body of edvarvalue. It returns the Value of the variable resolved through
		/// edvServer.edvar, with no sender branch and no conversion.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  object WhereEdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)sl[2];
			scope.GetParent();
			result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope0).localVars)[0] = (object)edvClient;
			(((StackFrame)scope0).localVars)[2] = (object)edvJSData;
			scope0.GetParent();
			return  result;
		}
		
		/// <summary>
		/// Body of edvarvalueserialized. It reads ValueSerialized and returns it unless its runtime
		/// type is an array, in which case DBNull.Value, JScript's null, is returned. For example,
		/// a serialized string is returned as is, while a byte array yields null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  object WhereEdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)sl[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			object value;
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are both reached through late binding on the value, so a null
			// ValueSerialized fails here before any result is chosen.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] { }, false, false, v), v);
			result = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? (object)DBNull.Value : (object)value;
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope0).localVars)[0] = (object)edvClient;
			(((StackFrame)scope0).localVars)[2] = (object)edvJSData;
			scope0.GetParent();
			return  result;
		}
		
		/// <summary>
		/// Body of edvarname. It follows the same two branches as WhereEdvar: it indexes edvSender
		/// when one is given, otherwise it looks the name up through edvServer.edvar. It returns
		/// only the resolved variable's Name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  string WhereEdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			string result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)sl[2];
			scope.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope0).localVars)[0] = (object)edvClient;
			(((StackFrame)scope0).localVars)[2] = (object)edvJSData;
			scope0.GetParent();
			return  result;
		}
		
		/// <summary>
		/// Body of edvnew. It needs only the client from slot 0. When newName is null, it returns
		/// Variable.FromModel(source) directly. Otherwise it passes that result and newName to
		/// edvClient.Clone and returns what Clone gives back.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable WhereEdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			scope.GetParent();
			if(newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope0).localVars)[0] = (object)edvClient;
			scope0.GetParent();
			return  result;
		}
		
		/// <summary>
		/// Body of edvcode. It returns edvServer.edvcode's result for pvar. A non-null args
		/// replaces the frame's edvJSData with a new EDVJSData built from args; null args keeps the
		/// current one.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  object WhereEdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object result;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] sl = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)sl[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)sl[2];
			scope.GetParent();
			result = edvServer.edvcode(pvar, edvClient, (args != null) ? (new EDVJSData(args)) : (EDV.EDVServer.EDVJSData)edvJSData);
			Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope0).localVars)[0] = (object)edvClient;
			(((StackFrame)scope0).localVars)[2] = (object)edvJSData;
			scope0.GetParent();
			return  result;
		}
		
		/// <summary>
		/// Body of edvDebugPause. It loops for as long as EDVDebug.Pause returns a string. Each
		/// string is evaluated, and the result, or an error text, is passed back as localValues on
		/// the next Pause. The loop ends when Pause returns null. Unlike the other helpers, this
		/// one has its own stack frame: slot 2 there is thisObject and slot 6 is edvJSData, while
		/// slot 2 of the parent frame is the JS data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static  void WhereEdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			string toEval;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			// The JS data comes from the parent frame; its edvDebugId identifies the pause.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)scope).localVars)[2];
			scope.GetParent();
			// The debug id is 0 when there is no JS data. When thisObject is null or DBNull, the
			// function's own this is passed in its place.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before eval, the current JS data is written to the parent frame, and all
					// seven locals are written to this method's own frame, so the evaluated code
					// can read them by name.
					Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
					(((StackFrame)scope0).localVars)[2] = (object)edvJSData;
					scope0.GetParent();
					object[] sl1 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					sl1[0] = (object)line;
					sl1[1] = localValues;
					sl1[2] = thisObject;
					sl1[3] = toEval;
					sl1[4] = msg;
					sl1[5] = returnValue;
					sl1[6] = (object)edvJSData;
					// The evaluation runs against this method's frame, so it can reassign line,
					// localValues, thisObject or the JS data.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Rereads the parent's JS data and every local from this frame, because the
					// evaluated code may have changed any of them.
					Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)scope1).localVars)[2];
					scope1.GetParent();
					object[] sl6 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(sl6[0], System.TypeCode.Int32, false);
					localValues = sl6[1];
					thisObject = sl6[2];
					toEval = Microsoft.JScript.Convert.ToString(sl6[3], true);
					msg = sl6[4];
					returnValue = sl6[5];
					edvJSData = (EDV.EDVServer.EDVJSData)sl6[6];
					// The evaluation result replaces whatever the evaluated code assigned to
					// localValues, and it is what the next Pause receives.
					localValues = evaluated;
				}
				catch(System.Exception exception)
				{
					// A failed evaluation does not end the loop. The next Pause receives text such
					// as "Error : " followed by the exception value converted to a string.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, writes the final JS data to the parent frame and the final locals to
			// this method's frame, so both frames match the last state seen.
			Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
			(((StackFrame)scope2).localVars)[2] = (object)edvJSData;
			scope2.GetParent();
			object[] frameLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			frameLocals[0] = (object)line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = msg;
			frameLocals[5] = returnValue;
			frameLocals[6] = (object)edvJSData;
		}
	}
}
