/*
 * Builds the HTML for a synchronisation form. It reads the value of the SYNCHRO.NEED variable,
 * splits it on ", " and emits one pre-checked checkbox for each non-empty entry, then a submit
 * button and the output of the STEPDONE.A variable's Where. Where pushes a script stack frame
 * whose numbered slots hold the client, sender, script data, the echo buffer and a set of helper
 * functions, then passes those slots to Render. Render appends text through the echo helper and
 * returns the collected buffer. The nested Where* helpers find that shared state by reading the
 * parent frame's slots by index, so the slot layout declared in Where is a contract all of them
 * depend on.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text describing the same steps that Render performs. Nothing in this class reads
		/// it back, so editing this text alone does not change the rendered output.
		/// </summary>
		public static System.Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016655547E+21;
		/// <summary>
		/// Set once in the static constructor and never changed by the code shown here.
		/// </summary>
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once, before the class is first used, filling the static source and line fields.
		/// </summary>
		static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE()
		{
			_edvjsc_source = "var needs;\r\n\tif(!(needs = edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED\").Value))\r\n\t\treturn(\"\");\r\n\tneeds = needs.split(\", \");\r\n\tif(needs.length == 0)\r\n\t\treturn(\"\");\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\" enctype=\\\"multipart/form-data\\\" method=\\\"post\\\" action=\\\"\\\">\\r\\n<fieldset><legend>Synchronisation des données avec les sites</legend></fieldset>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO\").Name);\r\necho(\"\\\"/>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvArgs.fromSteps\\\" value=\\\"\");\r\necho(arguments && arguments.fromSteps ? true : false);\r\necho(\"\\\"/>\\r\\n\");\r\nfor(var i : int = 0; i < needs.length; i++)\r\n\tif(needs[i]){\r\necho(\"<label><input type=\\\"checkbox\\\" checked=\\\"checked\\\" name=\\\"edvArgs.\");\r\necho(needs[i]);\r\necho(\"\\\">\");\r\necho(needs[i]);\r\necho(\"</label>\\r\\n\\t\\t<br>\\r\\n\");\r\n}\r\necho(\"\\r\\n<br>\\r\\n<button class=\\\"edvicon edvimgOk\\\"\\r\\n\\tonclick=\\\"edvSubmit(this, undefined, function(answer){\");\r\n\r\necho(\"if(answer && typeof answer === 'string') {edv.Wait.Hide(); return alert(answer)};\");\r\n\r\necho(\"document.location.reload();\");\r\n\r\necho(\"}); return false;\\\">Envoyer les données vers les sites</button>\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A\").Where(arguments, edvSender, edvClient));\r\necho(\"\\r\\n</form>\\r\\n\");";
			_edvjsc_line = 4060;
		}
		/// <summary>
		/// Binds this object to the parent of the given variable rather than to the variable
		/// itself; the edvClient argument is not read here.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			// The parent is read before the cast and the null check so that me is assigned in
			// every case, even when the method returns early.
			EDV.EDVInterfaces.IVariable parent = variable.Parent;
			this.me = (EDV.EDVServer.Variable)parent;
			// When the parent compares equal to script null (null or DBNull under JScript
			// equality), the constructor returns before registering jscObject. Without this check,
			// the assignment below would dereference a missing parent.
			if (Microsoft.JScript.Equality.JScriptEquals((System.Object)parent, (System.Object)System.DBNull.Value))
				return;
			this.me.jscObject = this;
		}
		/// <summary>
		/// Entry point. It returns the rendered form as a string, "" when there is nothing to
		/// synchronise, or DBNull when Render found no echo buffer. Any exception from Render
		/// propagates after the frame is popped.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine comes from this object. Every late-bound call, nested helper and eval in
			// this class runs against it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Stays null if Render throws, so no partial result is ever returned.
			System.Object result = null;
			// Declares 21 local slots, indexed 0 to 20. The number in each JSLocalField is the
			// slot position that the assignments below and every helper's localVars[n] read rely
			// on: 0 is the client, 2 the script data, 3 the echo buffer and 4 the echo function.
			// Reordering any entry breaks those lookups without a compile error.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("needs", typeof(System.Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 20)}, engine);
			try
			{
				// Declares the echo function, backed by WhereEcho. It turns its argument into
				// text, with booleans as "true"/"false" and undefined or null as "", and appends
				// it to the StringBuilder in slot 3.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "echo", "WhereEcho", new System.String[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", (System.Object)null, engine);
				// Declares edvechocode, backed by WhereEchoCode. It evaluates a variable's code on
				// the server and echoes the result instead of returning it.
				Microsoft.JScript.ScriptFunction echoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvechocode", "WhereEchoCode", new System.String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", (System.Object)null, engine);
				// Declares edvechocodelinked, backed by WhereEchoCodeLinked. It takes a variable
				// name from another variable's value, optionally adds a suffix, and echoes that
				// variable's code.
				Microsoft.JScript.ScriptFunction echoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvechocodelinked", "WhereEchoCodeLinked", new System.String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", (System.Object)null, engine);
				// Declares edvcodelinked, backed by WhereCodeLinked. It works like the echoing
				// variant but returns the code result and always appends the suffix.
				Microsoft.JScript.ScriptFunction codeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvcodelinked", "WhereCodeLinked", new System.String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", (System.Object)null, engine);
				// Declares edvar, backed by WhereEdvar. It looks up a variable either through a
				// given sender or through the server.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvar", "WhereEdvar", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", (System.Object)null, engine);
				// Declares edvarlinked, backed by WhereEdvarLinked. It performs a double lookup:
				// the first variable's value names the second one.
				Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new System.String[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", (System.Object)null, engine);
				// Declares edvarvalue, backed by WhereEdvarValue. It returns a variable's Value.
				Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", (System.Object)null, engine);
				// Declares edvarvalueserialized, backed by WhereEdvarValueSerialized. It returns a
				// variable's serialized value, but script null for arrays.
				Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = " +
	"edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.Ge" +
	"tType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (System.Object)null, engine);
				// Declares edvarname, backed by WhereEdvarName. It returns a variable's Name,
				// resolved the same way edvar resolves it.
				Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", (System.Object)null, engine);
				// Declares edvnew, backed by WhereEdvNew. It builds a variable from a model and
				// clones it under a new name when one is given.
				Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new System.String[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", (System.Object)null, engine);
				// Declares edvcode, backed by WhereEdvCode. It evaluates a variable's code with
				// either the current script data or new data built from args.
				Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new System.String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", (System.Object)null, engine);
				// Declares edvDebugPause, backed by WhereDebugPause. It loops on the debugger,
				// evaluating each expression it sends back.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO_HTML__WHERE).TypeHandle, "edvDebugPause", "WhereDebugPause", new System.String[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:52", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", (System.Object)null, engine);
				// The top of the script stack is the frame pushed above, so this array is that
				// frame's own slot storage. Writes made here, by Render and by the helpers all
				// land in the same place.
				System.Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The echo buffer starts empty. echo creates the StringBuilder on its first call,
				// and Render reads it back from this slot at the end.
				locals[3] = null;
				locals[4] = echo;
				locals[5] = echoCode;
				locals[6] = echoCodeLinked;
				locals[7] = codeLinked;
				locals[8] = edvar;
				locals[9] = edvarLinked;
				locals[10] = edvarValue;
				locals[11] = edvarValueSerialized;
				locals[12] = edvarName;
				locals[13] = edvNew;
				locals[14] = edvCode;
				locals[15] = edvDebugPause;
				// The session slot holds the client's script object, or null when there is no
				// client.
				locals[16] = edvClient != null ? (System.Object)edvClient.jsObject : null;
				// The arguments slot holds the request's Arguments from the script data, or null
				// without script data. Render reads fromSteps from it and forwards it to
				// STEPDONE.A.
				locals[17] = edvJSData != null ? (System.Object)edvJSData.Arguments : null;
				// The needs slot starts null. Render first stores the NEED value here and then
				// replaces it with the split array.
				locals[18] = null;
				locals[19] = null;
				// Slot 20 mirrors the loop counter i, which Render keeps in step on every pass.
				locals[20] = 0;
				// The frame's default this object is used as the this value for every late-bound
				// call made by Render.
				System.Object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				result = Render(engine, locals, thisObject, echo, edvar);
				// Stores the result in the "return value" slot so the frame reflects what Where
				// returns.
				locals[19] = result;
			}
			finally
			{
				// Popping in finally keeps the engine's script stack balanced even when Render or
				// a helper throws. Without it, this frame would stay on top and later helpers
				// would read the wrong slots.
				engine.PopScriptObject();
			}
			return result;
		}
		/// <summary>
		/// Carries out the script's steps with late-bound calls. Slot 18 holds the needs value,
		/// slot 17 the arguments and slot 3 the buffer. It returns the buffer as a string, or ""
		/// early when there is nothing to list.
		/// </summary>
		private static System.Object Render(Microsoft.JScript.Vsa.VsaEngine engine, System.Object[] locals, System.Object thisObject, Microsoft.JScript.ScriptFunction echo, Microsoft.JScript.ScriptFunction edvar)
		{
			// Calls edvar with only a name, so the lookup is resolved by name alone rather than
			// through a sender.
			System.Object needVariable = Invoke(thisObject, edvar, new System.Object[]{".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO.NEED"}, engine);
			locals[18] = GetProperty(needVariable, "Value", engine);
			// Any falsy value ends rendering with "" before any markup is echoed. This includes
			// null, undefined, an empty string, 0 and false.
			if (!Microsoft.JScript.Convert.ToBoolean(locals[18], true))
				return "";
			// Splits on a comma followed by a space: "A, B" gives ["A", "B"], while "A,B" stays a
			// single entry "A,B" because it contains no space.
			locals[18] = CallMethod(locals[18], "split", new System.Object[]{", "}, engine);
			// Compares the array's length with 0 using JScript loose equality; a zero length also
			// ends rendering with "".
			if (new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(GetProperty(locals[18], "length", engine), (System.Object)0))
				return "";
			// Opens the form and starts the hidden edvcode input. Its value is completed by the
			// next calls, which write the SYNCHRO variable's Name and then the closing quote.
			Invoke(thisObject, echo, new System.Object[]{"\r\n<form class=\"EDVVisual\" enctype=\"multipart/form-data\" method=\"post\" action=\"\">\r\n<fieldset><legend>Synchronisation des données avec les sites</legend></fieldset>\r\n<input type=\"hidden\" name=\"edvcode\" value=\""}, engine);
			System.Object synchroVariable = Invoke(thisObject, edvar, new System.Object[]{".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SYNCHRO"}, engine);
			Invoke(thisObject, echo, new System.Object[]{GetProperty(synchroVariable, "Name", engine)}, engine);
			Invoke(thisObject, echo, new System.Object[]{"\"/>\r\n<input type=\"hidden\" name=\"edvArgs.fromSteps\" value=\""}, engine);
			System.Object arguments = locals[17];
			// True only when arguments exists and its fromSteps property is truthy. With no
			// arguments the result is false, and && stops before fromSteps is read; with
			// arguments.fromSteps set to "1" the result is true. echo writes the Boolean as "true"
			// or "false".
			System.Boolean fromSteps = Microsoft.JScript.Convert.ToBoolean(arguments, true) && Microsoft.JScript.Convert.ToBoolean(GetProperty(arguments, "fromSteps", engine), true);
			Invoke(thisObject, echo, new System.Object[]{fromSteps}, engine);
			Invoke(thisObject, echo, new System.Object[]{"\"/>\r\n"}, engine);
			// EvaluateRelational yields a negative result while i is below the length. The length
			// is read again on every pass.
			Microsoft.JScript.Relational lessThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
			int i = 0;
			locals[20] = i;
			while (lessThan.EvaluateRelational(i, GetProperty(locals[18], "length", engine)) < 0)
			{
				// Empty entries are skipped: "A, , B" splits into ["A", "", "B"], and only A and B
				// get a checkbox. A trailing ", " likewise produces a final empty entry that is
				// skipped.
				if (Microsoft.JScript.Convert.ToBoolean(Index(thisObject, locals[18], i, engine), true))
				{
					// Each entry is written twice, as the input's name suffix edvArgs.<entry> and
					// as the label text. Every box starts checked, so submitting unchanged posts
					// one edvArgs field per listed entry.
					Invoke(thisObject, echo, new System.Object[]{"<label><input type=\"checkbox\" checked=\"checked\" name=\"edvArgs."}, engine);
					Invoke(thisObject, echo, new System.Object[]{Index(thisObject, locals[18], i, engine)}, engine);
					Invoke(thisObject, echo, new System.Object[]{"\">"}, engine);
					Invoke(thisObject, echo, new System.Object[]{Index(thisObject, locals[18], i, engine)}, engine);
					Invoke(thisObject, echo, new System.Object[]{"</label>\r\n\t\t<br>\r\n"}, engine);
				}
				// checked arithmetic throws OverflowException rather than wrapping to a negative
				// counter.
				i = checked(i + 1);
				locals[20] = i;
			}
			// The button's onclick submits the form through edvSubmit. A truthy string answer
			// hides the wait indicator and is shown in an alert; any other answer reloads the
			// page. return false keeps the browser from also submitting the form by itself.
			Invoke(thisObject, echo, new System.Object[]{"\r\n<br>\r\n<button class=\"edvicon edvimgOk\"\r\n\tonclick=\"edvSubmit(this, undefined, function(answer){"}, engine);
			Invoke(thisObject, echo, new System.Object[]{"if(answer && typeof answer === 'string') {edv.Wait.Hide(); return alert(answer)};"}, engine);
			Invoke(thisObject, echo, new System.Object[]{"document.location.reload();"}, engine);
			Invoke(thisObject, echo, new System.Object[]{"}); return false;\">Envoyer les données vers les sites</button>\r\n"}, engine);
			// The STEPDONE.A variable's Where output is embedded inside the form, before the
			// closing tag. It receives the same arguments, sender and client that this call
			// received.
			System.Object stepDoneVariable = Invoke(thisObject, edvar, new System.Object[]{".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A"}, engine);
			System.Object stepDone = CallMethod(stepDoneVariable, "Where", new System.Object[]{locals[17], locals[1], locals[0]}, engine);
			Invoke(thisObject, echo, new System.Object[]{stepDone}, engine);
			Invoke(thisObject, echo, new System.Object[]{"\r\n</form>\r\n"}, engine);
			// Reads the buffer that echo wrote back into slot 3. After the echo calls above, this
			// slot holds the whole form.
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
			if (echoCode != null)
				return echoCode.ToString();
			// DBNull stands for script null and is returned only when no echo buffer exists in
			// slot 3.
			return System.DBNull.Value;
		}
		/// <summary>
		/// Calls a script function value with thisObject as this and the given arguments, using
		/// JScript late binding. Every echo and edvar call in Render goes through here.
		/// </summary>
		private static System.Object Invoke(System.Object thisObject, System.Object function, System.Object[] arguments, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
		}
		/// <summary>
		/// Performs the same late-bound call with the brackets flag set, so it reads array[index]
		/// instead of calling a function.
		/// </summary>
		private static System.Object Index(System.Object thisObject, System.Object array, int index, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return Microsoft.JScript.LateBinding.CallValue(thisObject, array, new System.Object[]{index}, false, true, engine);
		}
		/// <summary>
		/// Converts the target to a script object first, so primitives such as strings expose
		/// properties like length, then reads the named property.
		/// </summary>
		private static System.Object GetProperty(System.Object target, System.String name, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}
		/// <summary>
		/// Converts the target in the same way as GetProperty and calls the named method. For
		/// example, split is called on the NEED string and ToString on arbitrary values.
		/// </summary>
		private static System.Object CallMethod(System.Object target, System.String name, System.Object[] arguments, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}
		/// <summary>
		/// Body of echo. It normalises expr to text and appends it to the shared buffer of the
		/// enclosing Where frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, System.Boolean newLine)
		{
			// This helper's own activation is on top of the stack, so its parent is the Where
			// frame whose slot 3 holds the shared buffer.
			Microsoft.JScript.StackFrame frame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)frame.localVars[3];
			// Switches on the JScript typeof name of the value, not on its .NET type.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Booleans become lowercase "true" or "false", matching what the browser
					// receives in the hidden fromSteps input.
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallMethod(expr, "ToString", new System.Object[0], engine);
					break;
				case "undefined":
					// undefined contributes nothing to the output.
					expr = "";
					break;
				default:
					// Null-like values (anything equal to DBNull under JScript equality) become
					// ""; everything else uses its ToString. For example, the integer 5 becomes
					// "5".
					expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? (System.Object)"" : CallMethod(expr, "ToString", new System.Object[0], engine);
					break;
			}
			// Creates the buffer lazily on the first echo of a render.
			if (_echocode == null)
				_echocode = new System.Text.StringBuilder();
			// newLine uses AppendLine, which adds the platform line terminator after the text.
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			// Writing the builder back to slot 3 is what makes a newly created buffer visible to
			// Render and to later echo calls. Without it, each call would start a fresh builder
			// and the text would be lost.
			frame.localVars[3] = _echocode;
		}
		/// <summary>
		/// Body of edvechocode. It evaluates a variable's code and passes the result to echo. It
		/// always returns null because the output goes to the buffer.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String WhereEchoCode(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// Fetches echo from slot 4 of the parent frame, so the text lands in the same buffer
			// Render reads.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine);
			System.Object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			// When args is non-null, it is wrapped in new script data; otherwise the caller's
			// edvJSData is reused.
			Invoke(thisObject, echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, engine);
			return null;
		}
		/// <summary>
		/// Body of edvechocodelinked. It resolves a link variable to a target name and echoes the
		/// target's code.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEchoCodeLinked(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine);
			// The link variable's Value, as text, becomes the target name.
			System.Object varName = CallMethod((System.Object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new System.Object[0], engine);
			// psubvar is coerced to Boolean, so null or "" adds no suffix.
			if ((System.Boolean)Microsoft.JScript.Convert.Coerce2((System.Object)psubvar, System.TypeCode.Boolean, true))
			{
				// A suffix is added only when it is missing: value "A.B" with psubvar ".C" becomes
				// "A.B.C", while value "A.B.C" stays "A.B.C".
				if (!Microsoft.JScript.Convert.ToBoolean(CallMethod(varName, "EndsWith", new System.Object[]{psubvar}, engine), true))
					varName = Microsoft.JScript.Plus.DoOp((System.Object)Microsoft.JScript.Convert.ToString(varName, true), (System.Object)psubvar);
			}
			System.Object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			Invoke(thisObject, echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, engine);
		}
		/// <summary>
		/// Body of edvcodelinked. It always appends psubvar: link value "A.B" with ".C" evaluates
		/// "A.B.C", and "A.B.C" with ".C" evaluates "A.B.C.C". A null psubvar adds nothing because
		/// C# concatenation treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereCodeLinked(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			System.Object linkedName = CallMethod((System.Object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new System.Object[0], engine);
			return EDV.EDVServer.edvServer.edvcode((System.Object)(Microsoft.JScript.Convert.ToString(linkedName, true) + psubvar), edvClient, edvJSData);
		}
		/// <summary>
		/// Body of edvar. It resolves a variable relative to a sender when one is given.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvar(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// With a sender, the name goes through the sender's indexer. Otherwise the server
			// resolves it with this frame's client and script data.
			if (!Microsoft.JScript.Equality.JScriptEquals((System.Object)edvSender, (System.Object)null))
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		/// <summary>
		/// Body of edvarlinked. If the variable named varLinkName has the value "X.Y", the variable
		/// named "X.Y" is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			System.Object linkedName = CallMethod((System.Object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new System.Object[0], engine);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		}
		/// <summary>
		/// Body of edvarvalue. It returns the resolved variable's Value unchanged, without any
		/// conversion.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvarValue(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		/// <summary>
		/// Body of edvarvalueserialized. It returns the serialized value unless that value is an
		/// array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvarValueSerialized(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			System.Object valueType = CallMethod(value, "GetType", new System.Object[0], engine);
			// An array value is replaced by DBNull, which is script null. Any other value, such as
			// a string, is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(GetProperty(valueType, "IsArray", engine), true))
				return System.DBNull.Value;
			return value;
		}
		/// <summary>
		/// Body of edvarname. It resolves the variable as edvar does, through the sender or the
		/// server, and returns its Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String WhereEdvarName(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals((System.Object)edvSender, (System.Object)null))
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		/// <summary>
		/// Body of edvnew. It reads only the client from the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvNew(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
			// Without a new name, the model-derived variable is returned as is; otherwise the
			// client clones it under newName.
			if (newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		/// <summary>
		/// Body of edvcode. When args is non-null, the code runs with new script data built from
		/// args; otherwise it runs with the caller's data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvCode(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		/// <summary>
		/// Body of edvDebugPause. It hands control to the debugger and evaluates each expression it
		/// returns, until the debugger returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereDebugPause(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object message = null, returnValue = null;
			System.String toEval;
			// The script data comes from slot 2 of the parent frame and supplies the debug id.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			// Each pass sends the debug id (0 without script data), the line, the current
			// localValues and a this value to Pause. The given thisObject is used unless it is
			// null-like, in which case thisValue is used. A null reply ends the loop.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (System.Object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (System.Object)System.DBNull.Value)) ? thisObject : thisValue)) != null)
			{
				try
				{
					((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					// Copies the helper's variables into its own frame before Eval so the
					// evaluated text can read and assign line, localValues, thisObject and the
					// others by name. The reads after Eval carry any such changes back into the C#
					// locals.
					System.Object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = message;
					localVars[5] = returnValue;
					localVars[6] = edvJSData;
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((System.Object)toEval, engine);
					// The parent's script data is read back after Eval, so an expression that
					// replaced edvJSData in the parent frame takes effect on the next pass.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
					message = localVars[4];
					returnValue = localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
					// The eval result becomes localValues, which Pause receives on the next pass.
					// For example, evaluating "line" sends the current line number back.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Converts the caught exception to its script value. The text "Error : "
					// followed by that message is sent to Pause instead of a result.
					message = Microsoft.JScript.Try.JScriptExceptionValue((System.Object)exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// After the loop, the final values are written back to the parent slot and to this
			// frame's slots, so both frames match the C# locals on exit.
			System.Object[] finalVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = message;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}
}
