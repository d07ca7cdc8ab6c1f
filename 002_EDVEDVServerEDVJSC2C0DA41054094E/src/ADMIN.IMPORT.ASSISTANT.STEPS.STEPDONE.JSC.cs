/*
 * Builds the HTML fragment returned by a variable's Where method. When the call's arguments carry
 * a truthy fromSteps, it writes a link whose click sends the name of a fixed variable and the
 * sender's parent name through edvSend, with fromSteps=true, and then reloads the page; in every
 * case the output ends with a line break. Where pushes a JScript stack frame, declares a set of
 * script helper functions, and stores its parameters, the helpers and the output buffer in
 * numbered slots of that frame. Each static helper reaches those slots through the parent of the
 * engine's top scope object: edvClient is slot 0, edvJSData slot 2, the buffer slot 3 and echo
 * slot 4. The helpers write their copies back after use, so the frame always holds the latest
 * values. Echo grows one StringBuilder across calls, and Where turns it into the returned string
 * before popping the frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable class. Its constructor attaches each instance to the parent of the
	/// variable it is built for, and its Where method produces text by echoing into a shared
	/// buffer.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text whose statements Where carries out one by one: the fromSteps test, the five
		/// echo calls that build the link, and the trailing line break.
		/// </summary>
		public static new  object _edvjsc_source = "if(arguments && arguments.fromSteps){\r\necho(\"&nbsp;&nbsp;&nbsp;\\t\\t\\t\\t\\t\\r\\n<a class=\\\"edvicon edvimgNext\\\" style=\\\"color:blue;\\\"\\r\\n\\tonclick=\\\"edvSend('edvcode=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE\").Name);\r\necho(\"&edvSender=\");\r\necho(edvSender.Parent.Name);\r\necho(\"&edvArgs.fromSteps=true'); document.location.reload();\\\">Etape suivante</a>\\r\\n\");\r\n}\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016655547E+21;
		public static new  System.Int32 _edvjsc_line = 4237;
		static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE()
		{
		}
		private void InitializeFields()
		{
		}
		/// <summary>
		/// Binds to the parent of v rather than to v itself. me is set to v.Parent, and only when
		/// that parent compares unequal to DBNull under JScript equality does it get this instance
		/// as its jscObject. The edvClient parameter is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			// The assignment also keeps the parent in a local typed as IVariable, so the check
			// below tests that value directly.
			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (!Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
			{
				this.me.jscObject = this;
			}
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Stays null until the buffer is converted at the end; it is also written to slot 18
			// of the frame.
			object return_value = null;
			// Declares the 19 slots of this call's frame. The index of each JSLocalField is its
			// position in localVars below and in every helper: 0 edvClient, 2 edvJSData, 3
			// _echocode, 4 echo, 18 return value. Reordering these entries would make the helpers
			// read the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// The finally block pops the frame pushed above even when a helper or a lookup throws,
			// so the engine's scope stack returns to its state at entry.
			try
			{
				// Starts null. echo creates the builder lazily on its first call and stores it in
				// slot 3, which is why the result is read back from the frame rather than from
				// this local.
				System.Text.StringBuilder _echocode = null;
				// Each declaration wraps a static method of this class as a script function,
				// passing its parameter names, its local slot layout and its script text. The
				// helper reads outer variables from the enclosing frame, not from these C# locals.
				// echo turns its argument into text by type and appends it to the shared buffer.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvechocode runs a variable's code through edvServer.edvcode and echoes the
				// result into the same buffer.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvechocodelinked treats the value of one variable as the name of another,
				// optionally adds a suffix, and echoes the code result for that name.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvcodelinked builds the same kind of linked name but returns the code result
				// instead of echoing it.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvar resolves a variable by name, through the sender when one is given and
				// otherwise through the server with the frame's client and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarlinked resolves a variable whose name is the text value of another
				// variable.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarvalue and edvarvalueserialized return the plain or serialized value of a
				// named variable; the serialized form becomes null for arrays.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarname returns the Name of the variable found the same way as edvar.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvnew builds a variable from a model and, when a new name is given, clones it
				// under that name.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvcode returns the code result for a variable without echoing it.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvDebugPause hands control to EDVDebug.Pause and evaluates the expressions it
				// returns until it returns null.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE_A__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:54", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Properties looked up by name at run time: fromSteps is read from the arguments
				// object, and Name from whatever edvar returns.
				Microsoft.JScript.LateBinding fromSteps = new Microsoft.JScript.LateBinding("fromSteps");
				Microsoft.JScript.LateBinding Name = new Microsoft.JScript.LateBinding("Name");
				// session and arguments fall back to null when edvClient or edvJSData compares
				// equal to DBNull under JScript equality. With a null arguments object the
				// fromSteps test below fails, so only the line break is written.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// localVars belongs to the frame pushed above. Filling it makes the parameters and
				// helpers visible to the nested functions, which read them at these same indices.
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				// Slot 3 holds null until the first echo call creates the builder and writes it
				// here.
				localVars[3] = _echocode;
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
				localVars[16] = session;
				localVars[17] = arguments;
				localVars[18] = return_value;
				// JScript truthiness: a null or undefined arguments object skips the link
				// entirely.
				if (Microsoft.JScript.Convert.ToBoolean(arguments, true))
				{
					// A missing fromSteps property yields undefined, which converts to false. Any
					// truthy value, such as true or a non-empty string, shows the link.
					fromSteps.obj = Microsoft.JScript.Convert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					if (Microsoft.JScript.Convert.ToBoolean(fromSteps.GetNonMissingValue(), true))
					{
						// The link is written by five consecutive echo calls, and their order
						// forms the onclick query. Example: if the looked-up variable is named A
						// and the sender's parent is named B, the text sent is
						// edvcode=A&edvSender=B&edvArgs.fromSteps=true, after which the page
						// reloads.
						Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"&nbsp;&nbsp;&nbsp;\t\t\t\t\t\r\n<a class=\"edvicon edvimgNext\" style=\"color:blue;\"\r\n\tonclick=\"edvSend('edvcode="}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// edvar is called with only the name, so its edvSender parameter is
						// missing and the lookup goes to edvServer.edvar with the current client
						// and data. The Name of the result is the text that follows edvcode=.
						Name.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()), ((Microsoft.JScript.INeedEngine)this).GetEngine());
						Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{Name.GetNonMissingValue()}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"&edvSender="}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// Uses the edvSender passed to Where, not the helper's parameter of the
						// same name. A sender whose Parent is null throws here, and the finally
						// block still pops the frame.
						Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{edvSender.Parent.Name}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"&edvArgs.fromSteps=true'); document.location.reload();\">Etape suivante</a>\r\n"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					}
				}
				// Runs whether or not the link was written, so the buffer always receives at least
				// this line break.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"\r\n"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Reads the builder back from slot 3, because echo stored it in the frame. The C#
				// local declared above is still null at this point.
				_echocode = (System.Text.StringBuilder)localVars[3];
				// Converts the accumulated builder into the returned string. A slot that compares
				// equal to DBNull yields DBNull instead.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					return_value = _echocode.ToString();
				}
				else
				{
					return_value = System.DBNull.Value;
				}
				// Mirrors the result into the frame's return slot (18), so the frame matches the
				// value returned below.
				localVars[18] = return_value;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the finally block has popped the frame.
			return return_value;
		}
		/// <summary>
		/// Shared output routine behind the script function echo. It reads the buffer from slot 3
		/// of the enclosing frame, turns expr into text according to its JScript type, appends that
		/// text, and writes the buffer back to slot 3. The write-back lets the next echo call and
		/// Where's final read see the same builder.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			// The cast expects slot 3 to hold a StringBuilder or null; Where initialises it to
			// null.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[3];
			scriptObject.GetParent();
			// Examples: a string passes through unchanged, true becomes the text true, undefined
			// and null become empty text, and a number such as 3 becomes 3 through its own
			// ToString.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
			case "string": break;
			case "boolean": 
			{
				// Booleans are written as the lowercase words true or false.
				expr = (((System.Boolean)Microsoft.JScript.Convert.ToBoolean(expr, true))) ? ("true") : ("false");
				break;
			}
			case "datetime": 
			{
				// Date values are converted by calling their ToString through a late binding, so
				// the text uses that object's default format.
				Microsoft.JScript.LateBinding toStringBinding;
				(toStringBinding = new Microsoft.JScript.LateBinding("ToString")).obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = toStringBinding.Call(new object[0], false, false, v);
				break;
			}
			case "undefined": 
			{
				// An undefined argument writes nothing rather than the word undefined.
				expr = "";
				break;
			}
			default:
			{
				// A null or DBNull value also writes nothing.
				if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
				{
					expr = "";
				}
				else
				{
					// Any other value, including numbers and objects, is rendered by its own
					// ToString, looked up by name at run time.
					Microsoft.JScript.LateBinding toStringBinding;
					(toStringBinding = new Microsoft.JScript.LateBinding("ToString")).obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = toStringBinding.Call(new object[0], false, false, v);
				}
				break;
			}
			}
			// On the first call the slot was still null, so a new builder is created here and
			// published to slot 3 below.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// When newLine is true, AppendLine adds the text and a line terminator. Otherwise the
			// text is appended as is, which is the path taken by Where's calls, since they pass
			// only expr.
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Writes the builder back to the frame. Without this, a builder created on the first
			// call would be lost and each echo would start a new buffer.
			Microsoft.JScript.ScriptObject scriptObject_5 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)scriptObject_5).localVars[3] = _echocode;
			scriptObject_5.GetParent();
		}

		/// <summary>
		/// Backs edvechocode. It takes the client, the data and echo from slots 0, 2 and 4 of the
		/// enclosing frame, runs edvServer.edvcode on pvar, and passes that result to echo. The
		/// output therefore lands in the same buffer as Where's own text.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
			System.String return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			scriptObject.GetParent();
			// Writes the locals back to the frame before the echo call, then reads them again
			// afterwards. A nested call that changed a slot is seen this way, and the frame ends
			// with the latest values.
			Microsoft.JScript.ScriptObject scriptObject_3 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_4 = ((Microsoft.JScript.StackFrame)(object)scriptObject_3).localVars;
			localVars_4[0] = edvClient;
			localVars_4[2] = edvJSData;
			localVars_4[4] = echo;
			scriptObject_3.GetParent();
			// A non-null args is wrapped in a new EDVJSData for this call only; null reuses the
			// caller's data.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData))}, false, false, v);
			Microsoft.JScript.ScriptObject scriptObject_5 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_6 = ((Microsoft.JScript.StackFrame)(object)scriptObject_5).localVars;
			edvClient = (EDV.EDVServer.Client)localVars_6[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localVars_6[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars_6[4], v);
			scriptObject_5.GetParent();
			Microsoft.JScript.ScriptObject scriptObject_7 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_8 = ((Microsoft.JScript.StackFrame)(object)scriptObject_7).localVars;
			localVars_8[0] = edvClient;
			localVars_8[2] = edvJSData;
			localVars_8[4] = echo;
			scriptObject_7.GetParent();
			return return_value;
		}

		/// <summary>
		/// Backs edvechocodelinked. It reads the value of the variable named pvarlink, takes its
		/// text as a variable name, optionally adds psubvar, runs that variable's code, and echoes
		/// the result into the shared buffer.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			scriptObject.GetParent();
			// The linked value is turned into text with its own ToString, resolved by name at run
			// time.
			Microsoft.JScript.LateBinding ToString;
			(ToString = new Microsoft.JScript.LateBinding("ToString")).obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = ToString.Call(new object[0], false, false, v);
			// An empty or null psubvar is falsy and leaves the name unchanged. Example: a linked
			// value of X.Y with psubvar .Z gives X.Y.Z, while a linked value already ending in .Z
			// stays X.Y.Z.
			if (Microsoft.JScript.Convert.ToBoolean((psubvar), true))
			{
				Microsoft.JScript.LateBinding EndsWith;
				(EndsWith = new Microsoft.JScript.LateBinding("EndsWith")).obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new object[]{psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp((Microsoft.JScript.Convert.ToString(varName, true)), psubvar);
			}
			// Publishes the locals to the frame before echo runs, since echo reads slot 3 of the
			// same frame.
			Microsoft.JScript.ScriptObject scriptObject_6 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_7 = ((Microsoft.JScript.StackFrame)(object)scriptObject_6).localVars;
			localVars_7[0] = edvClient;
			localVars_7[2] = edvJSData;
			localVars_7[4] = echo;
			scriptObject_6.GetParent();
			// The code result for the built name goes to echo, so it is converted by type like any
			// other echoed value.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			// Reloads and re-stores the slots after echo, so the frame ends with the values it
			// held after the call.
			Microsoft.JScript.ScriptObject scriptObject_9 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_10 = ((Microsoft.JScript.StackFrame)(object)scriptObject_9).localVars;
			edvClient = (EDV.EDVServer.Client)localVars_10[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localVars_10[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars_10[4], v);
			scriptObject_9.GetParent();
			Microsoft.JScript.ScriptObject scriptObject_11 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_12 = ((Microsoft.JScript.StackFrame)(object)scriptObject_11).localVars;
			localVars_12[0] = edvClient;
			localVars_12[2] = edvJSData;
			localVars_12[4] = echo;
			scriptObject_11.GetParent();
		}

		/// <summary>
		/// Backs edvcodelinked. It builds a name from the text of pvarlink's value followed by
		/// psubvar, and returns the result of edvServer.edvcode for it instead of echoing. Unlike
		/// the echoing variant it appends psubvar without checking the ending, so X.Y.Z with .Z
		/// becomes X.Y.Z.Z. A null psubvar adds nothing under C# string concatenation.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding ToString;
			(ToString = new Microsoft.JScript.LateBinding("ToString")).obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return_value = EDV.EDVServer.edvServer.edvcode((((System.String)Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true))) + psubvar, edvClient, edvJSData);
			// Stores the client and the data back into slots 0 and 2 of the enclosing frame.
			Microsoft.JScript.ScriptObject scriptObject_4 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_5 = ((Microsoft.JScript.StackFrame)(object)scriptObject_4).localVars;
			localVars_5[0] = edvClient;
			localVars_5[2] = edvJSData;
			scriptObject_4.GetParent();
			return return_value;
		}

		/// <summary>
		/// Backs edvar. With a sender, the name is resolved through the sender's indexer. Without
		/// one, as in Where's own call, edvServer.edvar resolves it with the frame's client and
		/// data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			// A missing script argument compares equal to null here, which selects the server
			// lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = (edvSender[varName]);
			}
			else
			{
				return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
			}
			// Writes slots 0 and 2 back, so the enclosing frame keeps the values this call used.
			Microsoft.JScript.ScriptObject scriptObject_4 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_5 = ((Microsoft.JScript.StackFrame)(object)scriptObject_4).localVars;
			localVars_5[0] = edvClient;
			localVars_5[2] = edvJSData;
			scriptObject_4.GetParent();
			return return_value;
		}

		/// <summary>
		/// Two-step lookup: the value of the variable named varLinkName, converted to text, is the
		/// name of the variable returned. Example: if that value is P.Q, the result is the variable
		/// P.Q resolved with the same client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding ToString;
			(ToString = new Microsoft.JScript.LateBinding("ToString")).obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scriptObject_4 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_5 = ((Microsoft.JScript.StackFrame)(object)scriptObject_4).localVars;
			localVars_5[0] = edvClient;
			localVars_5[2] = edvJSData;
			scriptObject_4.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the Value of the named variable, resolved through edvServer.edvar with the
		/// frame's client and data, and then writes slots 0 and 2 back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject scriptObject_3 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_4 = ((Microsoft.JScript.StackFrame)(object)scriptObject_3).localVars;
			localVars_4[0] = edvClient;
			localVars_4[2] = edvJSData;
			scriptObject_3.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the ValueSerialized of the named variable. If its run-time type is an array, the
		/// script receives DBNull, which is JScript null. GetType and IsArray are resolved by name
		/// at run time.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
			System.Object varValue;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			varValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(varValue, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// IsArray is read as a property of the Type returned by GetType; any truthy result
			// selects DBNull.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) return_value = System.DBNull.Value; else return_value = varValue;
			Microsoft.JScript.ScriptObject scriptObject_3 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_4 = ((Microsoft.JScript.StackFrame)(object)scriptObject_3).localVars;
			localVars_4[0] = edvClient;
			localVars_4[2] = edvJSData;
			scriptObject_3.GetParent();
			return return_value;
		}

		/// <summary>
		/// Backs edvarname. It resolves the variable the same way as edvar, through the sender when
		/// one is given and otherwise through the server, and returns only its Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
			System.String return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			// A missing sender compares equal to null and selects the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = (edvSender[varName].Name);
			}
			else
			{
				return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
			}
			Microsoft.JScript.ScriptObject scriptObject_4 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_5 = ((Microsoft.JScript.StackFrame)(object)scriptObject_4).localVars;
			localVars_5[0] = edvClient;
			localVars_5[2] = edvJSData;
			scriptObject_4.GetParent();
			return return_value;
		}

		/// <summary>
		/// Backs edvnew. It builds a variable from source through Variable.FromModel; when newName
		/// is given, the client clones that variable under the new name and the clone is returned.
		/// Only slot 0 (edvClient) is read and written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[0]);
			scriptObject.GetParent();
			// A missing or null newName returns the model-built variable itself, without cloning.
			if (Microsoft.JScript.Equality.JScriptEquals(newName, null))
			{
				return_value = (EDV.EDVServer.Variable.FromModel(source));
			}
			else
			{
				return_value = (edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName));
			}
			Microsoft.JScript.ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject_2).localVars;
			localVars[0] = edvClient;
			scriptObject_2.GetParent();
			return return_value;
		}

		/// <summary>
		/// Backs edvcode. It returns edvServer.edvcode's result for pvar instead of echoing it. A
		/// non-null args gets its own EDVJSData, while null reuses the frame's data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			// A new EDVJSData affects only this call; slot 2 keeps the caller's data.
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData));
			Microsoft.JScript.ScriptObject scriptObject_3 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars_4 = ((Microsoft.JScript.StackFrame)(object)scriptObject_3).localVars;
			localVars_4[0] = edvClient;
			localVars_4[2] = edvJSData;
			scriptObject_3.GetParent();
			return return_value;
		}

		/// <summary>
		/// Backs edvDebugPause. It asks EDVDebug.Pause for expressions to evaluate and loops until
		/// Pause returns null. Each expression is evaluated in this function's own stack frame, and
		/// its result, or an error text, becomes localValues for the next Pause call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// edvJSData comes from slot 2 of the enclosing frame; it supplies the debug id for
			// every Pause call.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[2]);
			scriptObject.GetParent();
			// The debug id is 0 when there is no data, and a null or DBNull thisObject is replaced
			// by the script's this. Each pass sends the latest localValues, so the debugger sees
			// the result of the previous evaluation.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
			{
				try
				{
					// Before evaluating, the slots are refreshed: slot 2 of the enclosing frame,
					// and all seven slots of this function's own frame in the order declared for
					// edvDebugPause. Evaluated code can then read line, localValues, thisObject,
					// toEval and edvJSData by name.
					Microsoft.JScript.ScriptObject scriptObject_3 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(object)scriptObject_3).localVars[2] = edvJSData;
					scriptObject_3.GetParent();
					Microsoft.JScript.ScriptObject scriptObject_4 = v.ScriptObjectStackTop();
					System.Object[] localVars_5 = ((Microsoft.JScript.StackFrame)(object)scriptObject_4).localVars;
					localVars_5[0] = line;
					localVars_5[1] = localValues;
					localVars_5[2] = thisObject;
					localVars_5[3] = toEval;
					localVars_5[4] = msg;
					localVars_5[5] = returnValue;
					localVars_5[6] = edvJSData;
					// The evaluation runs against the engine's current scope, so it can change
					// those slots; they are read back into the C# locals below.
					System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject scriptObject_11 = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)scriptObject_11).localVars[2]);
					scriptObject_11.GetParent();
					Microsoft.JScript.ScriptObject scriptObject_18 = v.ScriptObjectStackTop();
					System.Object[] localVars_19 = ((Microsoft.JScript.StackFrame)(object)scriptObject_18).localVars;
					// line is coerced back to Int32, because evaluated code may have stored any
					// value in that slot.
					line = (int)Microsoft.JScript.Convert.Coerce2(localVars_19[0], System.TypeCode.Int32, false);
					localValues = localVars_19[1];
					thisObject = localVars_19[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars_19[3], true);
					msg = localVars_19[4];
					returnValue = localVars_19[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)localVars_19[6]);
					// The evaluation result replaces whatever the evaluated code stored in
					// localValues. Example: evaluating 1+1 makes the next Pause call receive 2.
					localValues = evalResult;
				}
				catch (System.Exception exception)
				{
					// Any exception is converted to its script value and passed on as the text
					// Error : followed by that value. The loop continues, so one failing
					// expression does not end the pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = ((("Error : ") + (Microsoft.JScript.Convert.ToString(msg, true))));
				}
			}
			// After Pause returns null, the final values are written back to both frames, as after
			// each evaluation.
			Microsoft.JScript.ScriptObject scriptObject_12 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)scriptObject_12).localVars[2] = edvJSData;
			scriptObject_12.GetParent();
			Microsoft.JScript.ScriptObject scriptObject_13 = v.ScriptObjectStackTop();
			System.Object[] localVars_14 = ((Microsoft.JScript.StackFrame)(object)scriptObject_13).localVars;
			localVars_14[0] = line;
			localVars_14[1] = localValues;
			localVars_14[2] = thisObject;
			localVars_14[3] = toEval;
			localVars_14[4] = msg;
			localVars_14[5] = returnValue;
			localVars_14[6] = edvJSData;
		}
	}
}
