/*
 * Runs one script line through the Microsoft.JScript runtime: it echoes the result of calling
 * Where on the CSS member of edv("{WEB}"). The constructor links the instance to the parent of a
 * given variable. Where is the entry point: it pushes a 19-slot stack frame, declares nested
 * script functions bound to the static Where* methods, runs the call chain and returns the text
 * echo collected. The helpers share state only through slots of the parent scope (0 edvClient, 2
 * edvJSData, 3 the echo buffer, 4 echo), so that layout must stay the same in Where and every
 * helper. The echoed text reaches Where only when Where reads slot 3 back after the echo call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	[System.SerializableAttribute()]
	public class __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE : JSCVariable {
		/// <summary>
		/// Holds the one script line that Where carries out, set once by the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016676885e+21;
		/// <summary>
		/// Set by the static constructor to a fixed number; nothing in this class reads it.
		/// </summary>
		public static int _edvjsc_line;
		static __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE() {
			_edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender, arguments, edvClient));";
			_edvjsc_line = 12829;
		}
		private void InitializeInstance() {
		}
		/// <summary>
		/// Links this object to the parent of v. If the parent is null the link is skipped and
		/// me.jscObject is left unset. Otherwise the cast requires that parent to be an
		/// EDV.EDVServer.Variable.
		/// </summary>
		public __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			InitializeInstance();
			EDV.EDVInterfaces.IVariable parent;
			// Assigns both at once so the null test below and the me field see the same parent.
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (parent == null)
				return;
			// Only runs when a parent exists; this registers the instance on that parent variable.
			me.jscObject = this;
		}
		/// <summary>
		/// The HasStackFrame flag matches the explicit frame push below; the nested helpers rely on
		/// finding this frame as their parent scope.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			object returnValue = null;
			// The engine is reached through INeedEngine on this instance; the same engine is used
			// for every frame push, pop and late-bound call.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot order in this list is a contract: the helpers read and write these slots by
			// number (0 client, 2 data, 3 echo buffer, 4 echo), so inserting or reordering entries
			// breaks all of them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
					new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
					new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)
				}, engine);
			// The finally block pops the frame even when a late-bound call throws, which keeps the
			// engine's scope stack balanced for the caller.
			try {
				// Stays null until echo stores a StringBuilder in slot 3 and the value is read
				// back; null at the end means nothing was echoed.
				System.Text.StringBuilder echoCode;
				// Binds the script name echo to the static WhereEcho. The field list gives the
				// helper's own slot layout, and the source text is kept with the declaration.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "echo", "WhereEcho", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
					}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Binds edvechocode to WhereEdvEchoCode, which echoes the result of
				// edvServer.edvcode.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
					}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Binds edvechocodelinked to WhereEdvEchoCodeLinked, which resolves a variable
				// name through another variable's value before echoing.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
					}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Binds edvcodelinked to WhereEdvCodeLinked, the non-echoing linked lookup that
				// returns the edvcode result.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds edvar to WhereEdvar, a variable lookup either on a given sender or through
				// edvServer.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvar", "WhereEdvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds edvarlinked to WhereEdvarLinked, a two-step lookup where one variable's
				// value names another.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds edvarvalue to WhereEdvarValue, which returns only the Value of the
				// looked-up variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Binds edvarvalueserialized to WhereEdvarValueSerialized, which filters out
				// array-typed serialized values.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Binds edvarname to WhereEdvarName, which returns the Name of the looked-up
				// variable.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Binds edvnew to WhereEdvNew, which builds a variable from a model and optionally
				// clones it under a new name.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Binds edvcode to WhereEdvCode, the plain edvServer.edvcode call with optional
				// replacement arguments.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Binds edvDebugPause to WhereEdvDebugPause; this is the only declaration passed
				// true here, matching the HasStackFrame flag on its method.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("msg:177", typeof(object).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				object session, arguments;
				// Late bindings resolve member names at run time, so the CSS and Where members are
				// looked up on whatever object edv returns.
				Microsoft.JScript.LateBinding cssBinding = new Microsoft.JScript.LateBinding("CSS");
				Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
				echoCode = null;
				// A missing client gives a null session rather than an exception.
				session = edvClient != null ? (object)edvClient.jsObject : null;
				// Likewise, a null edvJSData gives null arguments, which are passed to Where as
				// is.
				arguments = edvJSData != null ? (object)edvJSData.Arguments : null;
				// Fills all 19 slots before any runtime call so the helpers and the engine see the
				// current locals.
				object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = echoCode;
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
				// Captured once here and used later as the this value when echo is invoked.
				object defaultThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				object[] echoArguments = new object[1];
				// The frame is written again with the same values before the next step.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = echoCode;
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
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = echoCode;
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
				// Calls the static edv member of JSCVariable with the single argument "{WEB}". The
				// default this object of the current scope is used as the receiver.
				object web = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {
							"{WEB}"
						}, false, true, engine);
				// Reads the locals back, because the call above may have run script code that
				// changed frame slots.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frame[0];
				edvSender = (EDV.EDVServer.Variable)frame[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				echoCode = (System.Text.StringBuilder)frame[3];
				session = frame[16];
				arguments = frame[17];
				returnValue = frame[18];
				// Turns the edv result into an object and uses it as the target for the CSS
				// lookup.
				cssBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				// GetNonMissingValue reads the CSS member; its value becomes the target of the
				// Where call.
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(cssBinding.GetNonMissingValue(), engine);
				// Argument order is sender, arguments, client, as in the stored script line.
				object whereResult = whereBinding.Call(new object[] {
							edvSender,
							arguments,
							edvClient
						}, false, false, engine);
				// Reads back again after Where, since Where may have run script code that changed
				// the frame.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frame[0];
				edvSender = (EDV.EDVServer.Variable)frame[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				echoCode = (System.Text.StringBuilder)frame[3];
				session = frame[16];
				arguments = frame[17];
				returnValue = frame[18];
				// Only the Where result is passed, so echo receives a single argument.
				echoArguments[0] = whereResult;
				// echo runs WhereEcho, which stores the buffer in slot 3 of this frame.
				Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, echoArguments, false, false, engine);
				// This read of slot 3 is how the buffer filled by echo becomes visible in
				// echoCode.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frame[0];
				edvSender = (EDV.EDVServer.Variable)frame[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				echoCode = (System.Text.StringBuilder)frame[3];
				session = frame[16];
				arguments = frame[17];
				returnValue = frame[18];
				// Null here means echo never stored a buffer, so no text was produced.
				if (echoCode != null) {
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = echoCode;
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
					// For example, if Where returned "a{color:red}", echo appended that string and
					// echoText is "a{color:red}".
					string echoText = echoCode.ToString();
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					echoCode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					returnValue = frame[18];
					returnValue = echoText;
				} else {
					// With no buffer, the result is DBNull.Value rather than an empty string.
					returnValue = System.DBNull.Value;
				}
				// Final write of the locals, including the chosen return value in slot 18, before
				// the frame is popped.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = echoCode;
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
			} finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the finally block has popped the frame.
			return returnValue;
		}
		/// <summary>
		/// Adds expr to the echo buffer that lives in slot 3 of the parent scope. Conversion
		/// depends on the JScript typeof result. A "string" is kept as is. A "boolean" becomes
		/// "true" or "false". A "datetime" and most other values go through a late-bound ToString.
		/// "undefined" and DBNull.Value become "". For example, the number 5 appends "5" and a
		/// missing value appends nothing. The buffer is created on first use and written back to
		/// slot 3 so Where can read it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, object expr, bool newLine) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			// Slot 3 of the parent scope is the slot Where's frame declares as _echocode; it is
			// null until the first echo.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)lScriptObject).localVars[3];
			lScriptObject.GetParent();
			Microsoft.JScript.LateBinding dateTimeToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
			case "string":
				break;
			case "boolean":
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
				break;
			case "datetime":
				// A date value is converted with its own ToString, called late-bound.
				dateTimeToString.obj = Microsoft.JScript.Convert.ToObject(expr, ScriptEngine);
				expr = dateTimeToString.Call(new object[] {
						}, false, false, ScriptEngine);
				break;
			case "undefined":
				expr = "";
				break;
			default:
				// DBNull.Value is how the runtime represents null here, so null values echo as
				// empty text.
				if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
					expr = "";
				} else {
					valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, ScriptEngine);
					expr = valueToString.Call(new object[] {
							}, false, false, ScriptEngine);
				}
				break;
			}
			if (_echocode == null) {
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine the converted text is followed by a line break; without it, expr is
			// appended as is.
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				_echocode.Append(expr);
			}
			Microsoft.JScript.ScriptObject parentScope = ScriptEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentScope).localVars[3] = _echocode;
			parentScope.GetParent();
		}
		/// <summary>
		/// Calls edvServer.edvcode on pvar and sends the result to the parent scope's echo
		/// function. A non-null args is wrapped in a new EDVJSData; null args reuse the parent's
		/// edvJSData. Client, data and echo are read from parent slots 0, 2 and 4 and written back
		/// around the echo call. return_value is never assigned, so the method returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvEchoCode(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, object pvar, object args) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] parentlScriptObject = ((Microsoft.JScript.StackFrame)lScriptObject).localVars;
			string return_value = default(System.String);
			Microsoft.JScript.ScriptFunction echo;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentlScriptObject[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentlScriptObject[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentlScriptObject[4], ScriptEngine);
			lScriptObject.GetParent();
			// Writes the locals into the parent slots before echo runs, because echo works on that
			// same scope.
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject1 = ((Microsoft.JScript.StackFrame)lScriptObject1).localVars;
			private_lScriptObject1[0] = edvClient;
			private_lScriptObject1[2] = edvJSData;
			private_lScriptObject1[4] = echo;
			lScriptObject1.GetParent();
			// echo is called as a script function with the current default this, so its text lands
			// in the shared buffer.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)ScriptEngine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
				}, false, false, ScriptEngine);
			// Reads the parent slots back after echo, then writes them again below.
			Microsoft.JScript.ScriptObject lScriptObject2 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject2 = ((Microsoft.JScript.StackFrame)lScriptObject2).localVars;
			edvClient = (EDV.EDVServer.Client)private_lScriptObject2[0];
			edvJSData = (EDV.EDVServer.EDVJSData)private_lScriptObject2[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(private_lScriptObject2[4], ScriptEngine);
			lScriptObject2.GetParent();
			Microsoft.JScript.ScriptObject lScriptObject3 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject3 = ((Microsoft.JScript.StackFrame)lScriptObject3).localVars;
			private_lScriptObject3[0] = edvClient;
			private_lScriptObject3[2] = edvJSData;
			private_lScriptObject3[4] = echo;
			lScriptObject3.GetParent();
			return return_value;
		}
		/// <summary>
		/// Echoes the edvcode result for a variable whose name is taken from another variable. The
		/// value of pvarlink, turned into a string, is the base name. psubvar is appended unless
		/// the base name already ends with it. For example, value "Header" with psubvar ".css"
		/// gives "Header.css", and value "Header.css" stays "Header.css". A null or empty psubvar
		/// converts to false and leaves the name unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] parentlScriptObject = ((Microsoft.JScript.StackFrame)lScriptObject).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentlScriptObject[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentlScriptObject[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentlScriptObject[4], ScriptEngine);
			lScriptObject.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			// Looks up pvarlink with the parent's client and data and calls ToString on its Value,
			// late-bound; a null Value cannot be converted this way.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, ScriptEngine);
			varName = toStringBinding.Call(new object[] {
					}, false, false, ScriptEngine);
			// psubvar is converted to a boolean by script rules, so both null and "" skip the
			// suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, ScriptEngine);
				// EndsWith is called late-bound on the name, and the suffix is added only when it
				// returns false.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
					psubvar
				}, false, false, ScriptEngine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Updates parent slots before the echo call so echo sees the current client, data and
			// echo function.
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject1 = ((Microsoft.JScript.StackFrame)lScriptObject1).localVars;
			private_lScriptObject1[0] = edvClient;
			private_lScriptObject1[2] = edvJSData;
			private_lScriptObject1[4] = echo;
			lScriptObject1.GetParent();
			// Unlike edvechocode, this always passes the parent's edvJSData; no replacement
			// arguments exist.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)ScriptEngine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
				}, false, false, ScriptEngine);
			Microsoft.JScript.ScriptObject lScriptObject2 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject2 = ((Microsoft.JScript.StackFrame)lScriptObject2).localVars;
			edvClient = (EDV.EDVServer.Client)private_lScriptObject2[0];
			edvJSData = (EDV.EDVServer.EDVJSData)private_lScriptObject2[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(private_lScriptObject2[4], ScriptEngine);
			lScriptObject2.GetParent();
			Microsoft.JScript.ScriptObject lScriptObject3 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject3 = ((Microsoft.JScript.StackFrame)lScriptObject3).localVars;
			private_lScriptObject3[0] = edvClient;
			private_lScriptObject3[2] = edvJSData;
			private_lScriptObject3[4] = echo;
			lScriptObject3.GetParent();
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCodeLinked(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] parentlScriptObject = ((Microsoft.JScript.StackFrame)lScriptObject).localVars;
			object return_value = default(System.Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentlScriptObject[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentlScriptObject[2];
			lScriptObject.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// The linked variable's Value is converted with a late-bound ToString and then to a
			// string before concatenation.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, ScriptEngine);
			return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {
						}, false, false, ScriptEngine), true) + psubvar, edvClient, edvJSData);
			// Writes client and data back to parent slots 0 and 2 so the caller's frame stays in
			// step.
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject1 = ((Microsoft.JScript.StackFrame)lScriptObject1).localVars;
			private_lScriptObject1[0] = edvClient;
			private_lScriptObject1[2] = edvJSData;
			lScriptObject1.GetParent();
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvar(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] parentlScriptObject = ((Microsoft.JScript.StackFrame)lScriptObject).localVars;
			EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentlScriptObject[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentlScriptObject[2];
			lScriptObject.GetParent();
			// The check is a reference null test, so any non-null sender takes priority over the
			// server lookup.
			return_value = (!((object)edvSender == null)) ? edvSender[varName] : EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject1 = ((Microsoft.JScript.StackFrame)lScriptObject1).localVars;
			private_lScriptObject1[0] = edvClient;
			private_lScriptObject1[2] = edvJSData;
			lScriptObject1.GetParent();
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, string varLinkName) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] parentlScriptObject = ((Microsoft.JScript.StackFrame)lScriptObject).localVars;
			EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentlScriptObject[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentlScriptObject[2];
			lScriptObject.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup's Value must not be null, since ToString is called on it
			// late-bound.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, ScriptEngine);
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {
						}, false, false, ScriptEngine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject1 = ((Microsoft.JScript.StackFrame)lScriptObject1).localVars;
			private_lScriptObject1[0] = edvClient;
			private_lScriptObject1[2] = edvJSData;
			lScriptObject1.GetParent();
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValue(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, string varName) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] parentlScriptObject = ((Microsoft.JScript.StackFrame)lScriptObject).localVars;
			object return_value = default(System.Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentlScriptObject[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentlScriptObject[2];
			lScriptObject.GetParent();
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject1 = ((Microsoft.JScript.StackFrame)lScriptObject1).localVars;
			private_lScriptObject1[0] = edvClient;
			private_lScriptObject1[2] = edvJSData;
			lScriptObject1.GetParent();
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValueSerialized(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, string varName) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] parentlScriptObject = ((Microsoft.JScript.StackFrame)lScriptObject).localVars;
			object value;
			object return_value = default(System.Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentlScriptObject[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentlScriptObject[2];
			lScriptObject.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, ScriptEngine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {
					}, false, false, ScriptEngine), ScriptEngine);
			// IsArray is read as a property through GetNonMissingValue and converted to a boolean.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
				return_value = System.DBNull.Value;
			} else {
				return_value = value;
			}
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject1 = ((Microsoft.JScript.StackFrame)lScriptObject1).localVars;
			private_lScriptObject1[0] = edvClient;
			private_lScriptObject1[2] = edvJSData;
			lScriptObject1.GetParent();
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvarName(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] parentlScriptObject = ((Microsoft.JScript.StackFrame)lScriptObject).localVars;
			string return_value = default(System.String);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentlScriptObject[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentlScriptObject[2];
			lScriptObject.GetParent();
			return_value = (!((object)edvSender == null)) ? edvSender[varName].Name : EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject1 = ((Microsoft.JScript.StackFrame)lScriptObject1).localVars;
			private_lScriptObject1[0] = edvClient;
			private_lScriptObject1[2] = edvJSData;
			lScriptObject1.GetParent();
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvNew(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, object source, string newName) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)lScriptObject).localVars[0];
			lScriptObject.GetParent();
			return_value = ((object)newName == null)
			? EDV.EDVServer.Variable.FromModel(source)
			: edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)lScriptObject1).localVars[0] = edvClient;
			lScriptObject1.GetParent();
			return return_value;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCode(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, object pvar, object args) {
			Microsoft.JScript.ScriptObject lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] parentlScriptObject = ((Microsoft.JScript.StackFrame)lScriptObject).localVars;
			object return_value = default(System.Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentlScriptObject[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentlScriptObject[2];
			lScriptObject.GetParent();
			// The parent's own edvJSData is not replaced; the new EDVJSData exists only for this
			// call.
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject lScriptObject1 = ScriptEngine.ScriptObjectStackTop().GetParent();
			object[] private_lScriptObject1 = ((Microsoft.JScript.StackFrame)lScriptObject1).localVars;
			private_lScriptObject1[0] = edvClient;
			private_lScriptObject1[2] = edvJSData;
			lScriptObject1.GetParent();
			return return_value;
		}
		/// <summary>
		/// Repeatedly asks EDVDebug.Pause for a script string and evaluates it in this frame until
		/// Pause returns null. Each result, or "Error : " plus the exception text, becomes
		/// localValues for the next Pause call. The debug id comes from the parent's edvJSData, or
		/// 0 when that is null. If thisObject is null or DBNull.Value, the function's own this
		/// object is reported instead. This helper pushes its own frame, so its locals sit in the
		/// top scope and edvJSData is read from the parent.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(object thisOb, Microsoft.JScript.Vsa.VsaEngine ScriptEngine, int line, object localValues, object thisObject) {
			object message = null;
			object return_value = null;
			string toEval;
			Microsoft.JScript.ScriptObject parent0lScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent0lScriptObject).localVars[2];
			parent0lScriptObject.GetParent();
			// Pause is called again after every evaluation, so the loop ends only when Pause
			// returns null.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisOb : thisObject)) != null) {
				try {
					// Writes edvJSData back to the parent before evaluating, so the evaluated code
					// sees the current value.
					Microsoft.JScript.ScriptObject parentlScriptObject = ScriptEngine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)parentlScriptObject).localVars[2] = edvJSData;
					parentlScriptObject.GetParent();
					// Fills this function's own frame slots in declared order (line, localValues,
					// thisObject, toEval, message, return value, edvJSData) so the evaluated code
					// can read and change them.
					object[] frame = ((Microsoft.JScript.StackFrame)ScriptEngine.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = message;
					frame[5] = return_value;
					frame[6] = edvJSData;
					// Evaluates the string in the current engine scope, where this frame's locals
					// and the parent's slots are reachable.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, ScriptEngine);
					Microsoft.JScript.ScriptObject parentScope = ScriptEngine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScope).localVars[2];
					parentScope.GetParent();
					// Reads all locals back, so assignments made by the evaluated code take effect
					// in the loop.
					frame = ((Microsoft.JScript.StackFrame)ScriptEngine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					message = frame[4];
					return_value = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result replaces localValues after the read-back; it is what
					// the next Pause call receives.
					localValues = evaluated;
				} catch (System.Exception msg) {
					// Any exception is caught and turned into a message, so a failing evaluation
					// does not end the loop.
					message = Microsoft.JScript.Try.JScriptExceptionValue(msg, ScriptEngine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// After the loop, writes edvJSData back to the parent and the final locals into this
			// frame.
			Microsoft.JScript.ScriptObject finalScope = ScriptEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)finalScope).localVars[2] = edvJSData;
			finalScope.GetParent();
			object[] finalFrame = ((Microsoft.JScript.StackFrame)ScriptEngine.ScriptObjectStackTop()).localVars;
			finalFrame[0] = line;
			finalFrame[1] = localValues;
			finalFrame[2] = thisObject;
			finalFrame[3] = toEval;
			finalFrame[4] = message;
			finalFrame[5] = return_value;
			finalFrame[6] = edvJSData;
		}
	}

}
