/*
 * Runs one script line, echo(edv["{WEB}"].CSS.Where(arguments, edvSender, edvClient)), as a
 * JScript.NET method and returns the echoed text. The constructor links the instance to its
 * variable's parent. Where pushes a 19-slot JScript stack frame, declares twelve helper script
 * functions bound to the static methods of the same names, and stores the call context and the
 * helpers in the frame. It then looks up CSS.Where on the {WEB} object, calls it, and passes the
 * result to echo. The frame is the shared state: Where and each helper read and write it by fixed
 * slot numbers (0 client, 2 data, 3 echo buffer, 4 echo function), and Where reloads its locals
 * after each call out. echo grows a StringBuilder in slot 3, which Where turns into the return
 * value before the frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Script object for one variable, reached through the parent variable's jscObject field once
	/// the constructor has set it.
	/// </summary>
	[global::System.Serializable()]
	public class __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE : JSCVariable {
		/// <summary>
		/// Script text whose steps the body of Where carries out: index edv with "{WEB}", read CSS,
		/// call Where with three arguments, echo the result.
		/// </summary>
		public static object _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(arguments, edvSender, edvClient));";
		public const double _edvjsc_time = 1833186701668572000000.0;
		public static int _edvjsc_line = 8172;
		/// <summary>
		/// Empty; the constructor calls it first, so any setup placed here runs before me and the
		/// parent link are assigned.
		/// </summary>
		private void Initialize() {
		}
		/// <summary>
		/// The cast of v.Parent to Variable runs before the check, so a parent of another IVariable
		/// type throws InvalidCastException here rather than returning.
		/// </summary>
		public __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient) : base() {
			this.Initialize();
			global::EDV.EDVInterfaces.IVariable parent;
			// me takes the parent even when the early return follows, so me can be null after
			// construction.
			base.me = (global::EDV.EDVServer.Variable) (object) (parent = v.Parent);
			// DBNull.Value stands for script null in this class; edvarvalueserialized returns it
			// where its script text says return null. A missing parent therefore skips the
			// back-link below.
			if (global::Microsoft.JScript.Equality.JScriptEquals((object) parent, (object) global::System.DBNull.Value))
				return;
			// Stores this instance on the parent variable, so the variable and its script object
			// refer to each other.
			base.me.jscObject = (global::EDV.EDVServer.EDVJSC.JSCVariable) this;
		}
		/// <summary>
		/// Describes one slot of a JScript stack frame: a name, a declared type and an index into
		/// the frame's localVars array. The helpers below hard-code these indices, so the order in
		/// Where's list must not change.
		/// </summary>
		private static global::Microsoft.JScript.JSLocalField Field(string name, global::System.Type type, int slot) {
			return new global::Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
		}
		/// <summary>
		/// Returns the locals of the frame on top of the engine's script-object stack. The cast
		/// throws if the top entry is not a StackFrame, so this is only valid while a method that
		/// pushed a frame is running.
		/// </summary>
		private static object[] FrameLocals(global::Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((global::Microsoft.JScript.StackFrame) (object) engine.ScriptObjectStackTop()).localVars;
		}
		/// <summary>
		/// Returns the locals of the frame just below the top. The helpers index the result with
		/// Where's slot numbers (0 client, 2 data, 3 buffer, 4 echo), so they expect Where's frame
		/// to sit directly under the current one.
		/// </summary>
		private static object[] ParentLocals(global::Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((global::Microsoft.JScript.StackFrame) (object) engine.ScriptObjectStackTop().GetParent()).localVars;
		}
		/// <summary>
		/// Gives the default this object of the top activation object. It is used as the receiver
		/// when Where calls script values by late binding.
		/// </summary>
		private static object DefaultThis(global::Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((global::Microsoft.JScript.IActivationObject) (object) engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}
		/// <summary>
		/// Copies values into the top frame from slot 0 upward. Callers must pass them in the same
		/// order as the field list in Where. An array longer than the frame makes CopyTo throw
		/// ArgumentException.
		/// </summary>
		private static void StoreLocals(global::Microsoft.JScript.Vsa.VsaEngine engine, params object[] values) {
			values.CopyTo(FrameLocals(engine), 0);
		}
		/// <summary>
		/// Reads slots 0 to 3 and 16 to 18 of the top frame back into the caller's locals. The
		/// helper-function slots 4 to 15 are not reloaded. Each cast throws InvalidCastException if
		/// script code left a value of another type in that slot.
		/// </summary>
		private static void LoadLocals(global::Microsoft.JScript.Vsa.VsaEngine engine, ref global::EDV.EDVServer.Client edvClient, ref global::EDV.EDVServer.Variable edvSender, ref global::EDV.EDVServer.EDVJSData edvJSData, ref global::System.Text.StringBuilder _echocode, ref object session, ref object arguments, ref object return_value) {
			object[] on = FrameLocals(engine);
			edvClient = (global::EDV.EDVServer.Client) on[0];
			edvSender = (global::EDV.EDVServer.Variable) on[1];
			edvJSData = (global::EDV.EDVServer.EDVJSData) on[2];
			_echocode = (global::System.Text.StringBuilder) on[3];
			session = on[16];
			arguments = on[17];
			return_value = on[18];
		}
		/// <summary>
		/// Entry point that runs the script line. It pushes the frame, declares the helpers, stores
		/// the context, resolves and calls CSS.Where, and echoes the result. It then returns the
		/// buffer's text, or DBNull.Value if slot 3 is still null. It returns nothing if an
		/// exception escapes, but the frame is still popped.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData) {
			// Stays null until one of the two branches near the end assigns it.
			object return_value = null;
			// The engine comes from this object's INeedEngine implementation, so the base class
			// must have one attached before Where is called.
			global::Microsoft.JScript.Vsa.VsaEngine engine = ((global::Microsoft.JScript.INeedEngine) this).GetEngine();
			// Frame layout: slots 0 to 3 hold the call context and echo buffer, 4 to 15 the helper
			// functions, and 16 to 18 session, arguments and the return value. StoreLocals and
			// LoadLocals depend on this exact order.
			global::Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new global::Microsoft.JScript.JSLocalField[] {
				Field("edvClient", typeof (global::EDV.EDVServer.Client), 0),
				Field("edvSender", typeof (global::EDV.EDVServer.Variable), 1),
				Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 2),
				Field("_echocode", typeof (global::System.Text.StringBuilder), 3),
				Field("echo", typeof (global::Microsoft.JScript.ScriptFunction), 4),
				Field("edvechocode", typeof (global::Microsoft.JScript.ScriptFunction), 5),
				Field("edvechocodelinked", typeof (global::Microsoft.JScript.ScriptFunction), 6),
				Field("edvcodelinked", typeof (global::Microsoft.JScript.ScriptFunction), 7),
				Field("edvar", typeof (global::Microsoft.JScript.ScriptFunction), 8),
				Field("edvarlinked", typeof (global::Microsoft.JScript.ScriptFunction), 9),
				Field("edvarvalue", typeof (global::Microsoft.JScript.ScriptFunction), 10),
				Field("edvarvalueserialized", typeof (global::Microsoft.JScript.ScriptFunction), 11),
				Field("edvarname", typeof (global::Microsoft.JScript.ScriptFunction), 12),
				Field("edvnew", typeof (global::Microsoft.JScript.ScriptFunction), 13),
				Field("edvcode", typeof (global::Microsoft.JScript.ScriptFunction), 14),
				Field("edvDebugPause", typeof (global::Microsoft.JScript.ScriptFunction), 15),
				Field("session", typeof (object), 16),
				Field("arguments", typeof (object), 17),
				Field("return value", typeof (object), 18)
			}, engine);
			// The finally block pops the frame pushed just above on every exit, keeping the
			// engine's script-object stack balanced if the script throws.
			try {
				global::System.Text.StringBuilder _echocode;
				// Binds the name echo to the static method echo of this type. The long string is
				// the script source recorded for the function. Its four local fields form echo's
				// own frame layout, separate from Where's.
				global::Microsoft.JScript.ScriptFunction echo = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("expr", typeof (object), 0),
					Field("newLine", typeof (bool), 1),
					Field("return value", typeof (object), 2),
					Field("_echocode", typeof (global::System.Text.StringBuilder), 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode runs edvServer.edvcode and echoes what it returns. The static method
				// of the same name does the work.
				global::Microsoft.JScript.ScriptFunction edvechocode = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("pvar", typeof (object), 0),
					Field("args", typeof (object), 1),
					Field("return value", typeof (string), 2),
					Field("echo", typeof (global::Microsoft.JScript.ScriptFunction), 3),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 4),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// edvechocodelinked resolves a name stored in another variable, runs it as code
				// and echoes the result.
				global::Microsoft.JScript.ScriptFunction edvechocodelinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("pvarlink", typeof (string), 0),
					Field("psubvar", typeof (string), 1),
					Field("varName", typeof (object), 2),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 4),
					Field("echo", typeof (global::Microsoft.JScript.ScriptFunction), 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// edvcodelinked resolves a stored name plus a suffix and returns the edvcode
				// result without echoing it.
				global::Microsoft.JScript.ScriptFunction edvcodelinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("pvarlink", typeof (string), 0),
					Field("psubvar", typeof (string), 1),
					Field("return value", typeof (object), 2),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar looks a variable up through the sender when one is given, and otherwise
				// through the server.
				global::Microsoft.JScript.ScriptFunction edvar = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("varName", typeof (string), 0),
					Field("edvSender", typeof (global::EDV.EDVServer.Variable), 1),
					Field("return value", typeof (global::EDV.EDVInterfaces.IVariable), 2),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked follows one level of indirection: a variable's value names the
				// variable to return.
				global::Microsoft.JScript.ScriptFunction edvarlinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("varLinkName", typeof (string), 0),
					Field("return value", typeof (global::EDV.EDVInterfaces.IVariable), 1),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 2),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarvalue returns the Value of a variable found by the server lookup.
				global::Microsoft.JScript.ScriptFunction edvarvalue = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("varName", typeof (string), 0),
					Field("return value", typeof (object), 1),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 2),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized returns ValueSerialized, replacing array values with script
				// null.
				global::Microsoft.JScript.ScriptFunction edvarvalueserialized = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("varName", typeof (string), 0),
					Field("value", typeof (object), 1),
					Field("return value", typeof (object), 2),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// edvarname returns the Name of the variable found, through the sender or the
				// server.
				global::Microsoft.JScript.ScriptFunction edvarname = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("varName", typeof (string), 0),
					Field("edvSender", typeof (global::EDV.EDVServer.Variable), 1),
					Field("return value", typeof (string), 2),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew builds a variable from a model and clones it under a new name when one is
				// supplied.
				global::Microsoft.JScript.ScriptFunction edvnew = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("source", typeof (object), 0),
					Field("newName", typeof (string), 1),
					Field("return value", typeof (global::EDV.EDVInterfaces.IVariable), 2),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode runs edvServer.edvcode with either fresh data built from args or the
				// current edvJSData.
				global::Microsoft.JScript.ScriptFunction edvcode = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("pvar", typeof (object), 0),
					Field("args", typeof (object), 1),
					Field("return value", typeof (object), 2),
					Field("edvClient", typeof (global::EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause is the only declaration here with the first boolean flag set. Its
				// method is also the only helper marked HasStackFrame, because the text it
				// evaluates reads and writes that function's own locals.
				global::Microsoft.JScript.ScriptFunction edvDebugPause = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_RELEASE_DOWNLOAD_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new global::Microsoft.JScript.JSLocalField[] {
					Field("line", typeof (int), 0),
					Field("localValues", typeof (object), 1),
					Field("thisObject", typeof (object), 2),
					Field("toEval", typeof (string), 3),
					Field("msg:114", typeof (object), 4),
					Field("return value", typeof (object), 5),
					Field("edvJSData", typeof (global::EDV.EDVServer.EDVJSData), 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Late-bound member lookups, resolved by name at run time against whatever object
				// is placed in obj.
				global::Microsoft.JScript.LateBinding css = new global::Microsoft.JScript.LateBinding("CSS");
				global::Microsoft.JScript.LateBinding where = new global::Microsoft.JScript.LateBinding("Where");
				// The buffer starts null, so the first echo call creates the StringBuilder.
				_echocode = null;
				// session becomes the client's jsObject, or null when edvClient is null.
				object session = !global::Microsoft.JScript.Equality.JScriptEquals((object) edvClient, (object) global::System.DBNull.Value) ? (object) edvClient.jsObject : null;
				// arguments becomes edvJSData.Arguments, or null when there is no data. This is
				// the value passed first to CSS.Where.
				object arguments = !global::Microsoft.JScript.Equality.JScriptEquals((object) edvJSData, (object) global::System.DBNull.Value) ? (object) edvJSData.Arguments : null;
				// Fills all 19 slots before any script call, so helpers reading Where's frame by
				// index find the context and each other.
				StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
				// Captured once and used as the receiver for the echo call.
				object thisObject = DefaultThis(engine);
				// Only expr is supplied to echo; newLine gets no argument from this call.
				object[] echoArguments = new object[1];
				// Evaluates edv["{WEB}"]. The static edv member is the target, and the true flag
				// marks bracket indexing with the single key "{WEB}" rather than a function call.
				object web = global::Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), (object) global::EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {"{WEB}"}, false, true, engine);
				// Reloads the locals because the script call could have written to the frame.
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				// Chains web.CSS and then CSS.Where. Each object is converted to a script object
				// so the next member can be found by name.
				css.obj = global::Microsoft.JScript.Convert.ToObject(web, engine);
				where.obj = global::Microsoft.JScript.Convert.ToObject(css.GetNonMissingValue(), engine);
				// Calls Where with the same three arguments, in the same order, as the script
				// source.
				object res = where.Call(new object[] {arguments, edvSender, edvClient}, false, false, engine);
				// Reloads the locals again after the call into the {WEB} object's code.
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				echoArguments[0] = res;
				// echo turns res into text and appends it to the StringBuilder it keeps in slot 3
				// of this frame.
				global::Microsoft.JScript.LateBinding.CallValue(thisObject, (object) echo, echoArguments, false, false, engine);
				// This reload is what brings back the builder echo stored in slot 3. Without it,
				// _echocode would still be null and the method would return DBNull.Value.
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
				// After a normal echo call the builder exists, so the result is a string even when
				// res was undefined or null. In that case the string is empty, because echo maps
				// both to "".
				if (!global::Microsoft.JScript.Equality.JScriptEquals((object) _echocode, (object) global::System.DBNull.Value)) {
					// Writes the locals back before the ToString call, following the
					// save-around-call pattern used for every call in this method.
					StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
					string stuff = _echocode.ToString();
					LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
					return_value = stuff;
				}
				else {
					// Script null, chosen when slot 3 still holds no builder.
					return_value = global::System.DBNull.Value;
				}
				// Final store, so the frame's return-value slot matches what the method returns.
				StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
			}
			finally {
				// Pops the frame pushed at the start. It runs on both normal exit and exception.
				engine.PopScriptObject();
			}
			return return_value;
		}
		/// <summary>
		/// Converts expr to text by its JScript typeof, then appends it to the StringBuilder in
		/// slot 3 of Where's frame, creating the builder on first use and writing it back. Worked
		/// cases: true gives "true", undefined gives "", null (typeof "object") gives "", and 3
		/// gives "3" through its ToString.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			// Reads the shared buffer from the frame below; it is null on the first call.
			global::System.Text.StringBuilder _echocode = (global::System.Text.StringBuilder) ParentLocals(v)[3];
			global::Microsoft.JScript.LateBinding dateToString = new global::Microsoft.JScript.LateBinding("ToString");
			global::Microsoft.JScript.LateBinding valueToString = new global::Microsoft.JScript.LateBinding("ToString");
			switch (global::Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					// Booleans become the literal words "true" or "false", not the result of
					// Boolean.ToString.
					expr = !global::Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				case "datetime":
					// A value whose typeof is "datetime" is turned into text by calling its own
					// ToString by name.
					dateToString.obj = global::Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// null and DBNull compare equal here and become empty text. Any other value is
					// converted with its own ToString, looked up by late binding.
					if (global::Microsoft.JScript.Equality.JScriptEquals(expr, (object) global::System.DBNull.Value))
						expr = "";
					else {
						valueToString.obj = global::Microsoft.JScript.Convert.ToObject(expr, v);
						expr = valueToString.Call(new object[0], false, false, v);
					}
					break;
			}
			// Creates the buffer only when none exists, so successive echo calls append to one
			// StringBuilder.
			if (global::Microsoft.JScript.Equality.JScriptEquals((object) _echocode, (object) global::System.DBNull.Value)) {
				_echocode = new global::System.Text.StringBuilder();
			}
			// With newLine true, a line terminator follows the text; otherwise the text is
			// appended as is.
			if (newLine) {
				_echocode.AppendLine(global::Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				_echocode.Append(expr);
			}
			// Writes the builder back to Where's slot 3. Without this, a builder created in this
			// call would be lost and Where would find slot 3 still null.
			ParentLocals(v)[3] = _echocode;
		}
		/// <summary>
		/// Reads the client, data and echo function from Where's slots 0, 2 and 4. It runs
		/// edvServer.edvcode on pvar and passes the result to echo. When args is not null, fresh
		/// EDVJSData is built from it; otherwise the caller's edvJSData is reused. The output goes
		/// through echo, so the method returns the null it starts with.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			object[] localVars = ParentLocals(v);
			string return_value = null;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			// Slot 4 holds the echo function stored by Where. ToObject2 converts it before the
			// cast to ScriptFunction.
			global::Microsoft.JScript.ScriptFunction echo0 = (global::Microsoft.JScript.ScriptFunction) global::Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			// Writes the three values back before calling out, so code reading the frame during
			// the call sees them.
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			localVars[4] = echo0;
			global::Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), (object) echo0, new object[] {global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient0, args != null ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData0)}, false, false, v);
			// Reloads the slots after the call, since echo or the edvcode run may have changed
			// them, then stores them again.
			localVars = ParentLocals(v);
			edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			echo0 = (global::Microsoft.JScript.ScriptFunction) global::Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			localVars[4] = echo0;
			return return_value;
		}
		/// <summary>
		/// Uses the value of the variable named pvarlink as a variable name. It appends psubvar
		/// unless the name already ends with it, runs edvcode on the result and echoes the output.
		/// Example: a stored value "A.B" with psubvar ".C" gives "A.B.C", and a stored value
		/// "A.B.C" stays "A.B.C".
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			object[] localVars = ParentLocals(v);
			object varName;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			global::Microsoft.JScript.ScriptFunction echo0 = (global::Microsoft.JScript.ScriptFunction) global::Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			global::Microsoft.JScript.LateBinding toStringBinding = new global::Microsoft.JScript.LateBinding("ToString");
			global::Microsoft.JScript.LateBinding endsWithBinding = new global::Microsoft.JScript.LateBinding("EndsWith");
			// The looked-up Value is turned into text by its own ToString, called by name.
			toStringBinding.obj = global::Microsoft.JScript.Convert.ToObject((object) global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient0, edvJSData0).Value, v);
			varName = toStringBinding.Call(new object[0], false, false, v);
			// psubvar is coerced with JScript truthiness, so null or "" skips the suffix step
			// entirely.
			if ((bool) global::Microsoft.JScript.Convert.Coerce2((object) psubvar, global::System.TypeCode.Boolean, true)) {
				endsWithBinding.obj = global::Microsoft.JScript.Convert.ToObject(varName, v);
				// Concatenates with JScript + only when EndsWith reports false, so the suffix is
				// never doubled.
				if (!global::Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {psubvar}, false, false, v), true))
					varName = global::Microsoft.JScript.Plus.DoOp((object) global::Microsoft.JScript.Convert.ToString(varName, true), (object) psubvar);
			}
			// Stores the context back before the edvcode and echo calls.
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			localVars[4] = echo0;
			// Runs the resolved name as code with the caller's client and data, then echoes the
			// result.
			global::Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), (object) echo0, new object[] {global::EDV.EDVServer.edvServer.edvcode(varName, edvClient0, edvJSData0)}, false, false, v);
			// Reloads after the call, then writes the slots back again.
			localVars = ParentLocals(v);
			edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			echo0 = (global::Microsoft.JScript.ScriptFunction) global::Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			localVars[4] = echo0;
		}
		/// <summary>
		/// Like edvechocodelinked, but appends psubvar unconditionally and returns the edvcode
		/// result instead of echoing it. Example: a stored value "A.B" with ".C" gives "A.B.C", and
		/// a stored value "A.B.C" gives "A.B.C.C". string.Concat treats a null psubvar as empty.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			object[] localVars = ParentLocals(v);
			object return_value;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			global::Microsoft.JScript.LateBinding toStringBinding = new global::Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = global::Microsoft.JScript.Convert.ToObject((object) global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient0, edvJSData0).Value, v);
			return_value = global::EDV.EDVServer.edvServer.edvcode((object) string.Concat(global::Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient0, edvJSData0);
			// Only slots 0 and 2 are written back; this helper does not touch the echo slot.
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			return return_value;
		}
		/// <summary>
		/// Returns edvSender[varName] when a sender is given. Otherwise it asks edvServer.edvar
		/// using the client and data from Where's frame. The JScript equality used here also treats
		/// undefined as no sender.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static global::EDV.EDVInterfaces.IVariable edvar(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender) {
			object[] localVars = ParentLocals(v);
			global::EDV.EDVInterfaces.IVariable return_value;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			if (!global::Microsoft.JScript.Equality.JScriptEquals((object) edvSender, (object) null)) {
				return_value = edvSender[varName];
			}
			else {
				return_value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient0, edvJSData0);
			}
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			return return_value;
		}
		/// <summary>
		/// Two lookups: the Value of the variable named varLinkName, turned into text, is the name
		/// used for the second lookup, whose variable is returned. Example: if "link" holds
		/// "Target", the variable "Target" comes back.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static global::EDV.EDVInterfaces.IVariable edvarlinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			object[] localVars = ParentLocals(v);
			global::EDV.EDVInterfaces.IVariable return_value;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			global::Microsoft.JScript.LateBinding toStringBinding = new global::Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = global::Microsoft.JScript.Convert.ToObject((object) global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient0, edvJSData0).Value, v);
			return_value = global::EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient0, edvJSData0);
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			return return_value;
		}
		/// <summary>
		/// Returns the raw Value of the variable found by the server lookup, using the frame's
		/// client and data.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			object[] localVars = ParentLocals(v);
			object return_value;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			return_value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient0, edvJSData0).Value;
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			return return_value;
		}
		/// <summary>
		/// Looks up ValueSerialized and checks its runtime type by name through GetType and
		/// IsArray. Array values yield DBNull.Value (script null); anything else is returned
		/// unchanged.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			object[] localVars = ParentLocals(v);
			object return_value, value;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			global::Microsoft.JScript.LateBinding getTypeBinding = new global::Microsoft.JScript.LateBinding("GetType");
			global::Microsoft.JScript.LateBinding isArrayBinding = new global::Microsoft.JScript.LateBinding("IsArray");
			value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient0, edvJSData0).ValueSerialized;
			getTypeBinding.obj = global::Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = global::Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			if (global::Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				return_value = global::System.DBNull.Value;
			else
				return_value = value;
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			return return_value;
		}
		/// <summary>
		/// Same choice between sender and server as edvar, but returns only the Name of the
		/// variable found.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender) {
			object[] localVars = ParentLocals(v);
			string return_value;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			if (!global::Microsoft.JScript.Equality.JScriptEquals((object) edvSender, (object) null)) {
				return_value = edvSender[varName].Name;
			}
			else {
				return_value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient0, edvJSData0).Name;
			}
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			return return_value;
		}
		/// <summary>
		/// Builds a variable with Variable.FromModel. When newName is given, the result is cloned
		/// through the client in slot 0 under that name. The null check is a plain reference test.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static global::EDV.EDVInterfaces.IVariable edvnew(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			global::EDV.EDVInterfaces.IVariable return_value;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) ParentLocals(v)[0];
			if ((object) newName == null) {
				return_value = global::EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				// The clone comes from the client, so it is tied to that client; without a name,
				// the bare FromModel result is returned.
				return_value = edvClient0.Clone((global::EDV.EDVInterfaces.IVariable) global::EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocals(v)[0] = edvClient0;
			return return_value;
		}
		/// <summary>
		/// Returns edvServer.edvcode for pvar. When args is not null it gets fresh EDVJSData built
		/// from args; otherwise it reuses the caller's data from slot 2.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			object[] localVars = ParentLocals(v);
			object return_value;
			global::EDV.EDVServer.Client edvClient0 = (global::EDV.EDVServer.Client) localVars[0];
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[2];
			return_value = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient0, args != null ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData0);
			localVars = ParentLocals(v);
			localVars[0] = edvClient0;
			localVars[2] = edvJSData0;
			return return_value;
		}
		/// <summary>
		/// Runs a debug loop on its own 7-slot frame. EDVDebug.Pause is asked for text to evaluate.
		/// Each non-null answer is evaluated in this frame, and the result, or "Error : " plus the
		/// message, becomes localValues for the next Pause call. The loop ends when Pause returns
		/// null. Example: if Pause returns "line", the next call receives the line number as
		/// localValues.
		/// </summary>
		[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = null, return_value = null;
			string toEval;
			// Only the data slot of Where's frame is read; the debug id comes from it.
			global::EDV.EDVServer.EDVJSData edvJSData0 = (global::EDV.EDVServer.EDVJSData) ParentLocals(v)[2];
			// The debug id falls back to 0 when there is no data. The reported this is thisObject
			// unless it is null or DBNull, in which case it is the function's own receiver.
			while ((toEval = global::EDV.EDVServer.EDVDebug.Pause(!global::Microsoft.JScript.Equality.JScriptEquals((object) edvJSData0, (object) global::System.DBNull.Value) ? edvJSData0.edvDebugId : 0L, line, localValues, !(global::Microsoft.JScript.Equality.JScriptEquals(thisObject, (object) null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, (object) global::System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before each eval, the data and all seven locals are written into the frames,
					// so the evaluated text can read them by name.
					ParentLocals(v)[2] = edvJSData0;
					object[] localVars = FrameLocals(v);
					localVars[0] = (object) line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = return_value;
					localVars[6] = edvJSData0;
					// Evaluates the text in the current engine scope, which is this function's
					// frame.
					object result = global::Microsoft.JScript.Eval.JScriptEvaluate((object) toEval, v);
					// Reloads everything, because the evaluated text may have assigned any local,
					// including line or localValues.
					edvJSData0 = (global::EDV.EDVServer.EDVJSData) ParentLocals(v)[2];
					localVars = FrameLocals(v);
					line = (int) global::Microsoft.JScript.Convert.Coerce2(localVars[0], global::System.TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = global::Microsoft.JScript.Convert.ToString(localVars[3], true);
					msg = localVars[4];
					return_value = localVars[5];
					edvJSData0 = (global::EDV.EDVServer.EDVJSData) localVars[6];
					// The eval result replaces whatever localValues the reload brought back, so it
					// is what the next Pause call receives.
					localValues = result;
				}
				catch (global::System.Exception e) {
					// Any exception is turned into a script value and reported as text. The loop
					// keeps going, so the debugger sees the error on its next Pause call.
					msg = global::Microsoft.JScript.Try.JScriptExceptionValue((object) e, v);
					localValues = string.Concat("Error : ", global::Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, the final values are written back to both frames, matching the
			// layout used inside the loop.
			ParentLocals(v)[2] = edvJSData0;
			object[] frame = FrameLocals(v);
			frame[0] = (object) line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = msg;
			frame[5] = return_value;
			frame[6] = edvJSData0;
		}
	}
}
