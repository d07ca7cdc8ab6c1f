/*
 * Runs a small script rule on server variables. When the variable at the OPEN path reports a
 * truthy Changing, the Value of the SEARCH.ID variable is set to the Value of the ROW.ID variable.
 * ValueFromScript pushes a JScript stack frame whose fixed slots hold the client, the sender, the
 * script data and a set of helper script functions, then does the lookup and the copy through
 * late-bound property access. The static Edv* methods back those helper functions: each finds the
 * calling frame one level above the engine's stack top, reads the client from slot 0 and the
 * script data from slot 2, and writes them back when done. Because the helpers share those slots,
 * ValueFromScript copies its locals into the frame before each helper call and reads them back
 * after it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable]
	public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Script text of the rule that ValueFromScript carries out step by step. No code in this
		/// class parses or runs this string; it is kept as data beside the code that does the same
		/// work.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
		/// <summary>
		/// Neither this constant nor _edvjsc_line is read anywhere in this class.
		/// </summary>
		public const double _edvjsc_time = 1.8331867016658168e+21;
		public static int _edvjsc_line = 24686;
		/// <summary>
		/// Empty. The constructor calls it first, before me is assigned, so any setup added here
		/// cannot rely on me or on the variable link.
		/// </summary>
		private void Initialize()
		{
		}

		/// <summary>
		/// Links this handler and the given variable in both directions: me points at v, and
		/// v.jscObject points back at this instance. The edvClient argument is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			// The assignment to me happens inside the test, so me is set even when the test
			// succeeds. If v compares equal to DBNull.Value under JScript loose equality, the
			// constructor returns early and never sets jscObject on it.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
			{
				return;
			}
			
			// Back-link from the variable to this handler, set only when v passed the DBNull test
			// above.
			this.me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame marks the method as one that manages its own JScript frame. That frame is
		/// the one pushed just below and popped in the finally block.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Pushes the frame that every helper below reads through GetParent. The slot order is
			// fixed: slot 0 is edvClient and slot 2 is edvJSData, and the Edv* methods index those
			// two slots directly. Reordering this array without changing the helpers would make
			// them cast the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
				new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
				new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)
			}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// C# mirrors of frame slots 3 to 11. They are assigned once, in the try block, and
			// then copied into the frame before each helper call.
			Microsoft.JScript.ScriptFunction edvcodelinked;
			Microsoft.JScript.ScriptFunction edvar;
			Microsoft.JScript.ScriptFunction edvarlinked;
			Microsoft.JScript.ScriptFunction edvarvalue;
			Microsoft.JScript.ScriptFunction edvarvalueserialized;
			Microsoft.JScript.ScriptFunction edvarname;
			Microsoft.JScript.ScriptFunction edvnew;
			Microsoft.JScript.ScriptFunction edvcode;
			Microsoft.JScript.ScriptFunction edvDebugPause;
			// Mirrors of slots 12 and 13. They are filled from the client and the script data
			// before the rule runs.
			object session;
			object arguments;
			// Mirror of slot 14. It starts as null and is refreshed from the frame after each
			// helper call. Its final value is what this method returns.
			object return_value = null;
			// Everything after the push runs inside this try, so the finally block pops the frame
			// even when a lookup or a property write throws. This keeps the engine's object stack
			// balanced for the next caller.
			try {
				// Builds the edvcodelinked script function. It is bound to the static
				// EdvCodeLinked method of this class and gets its own local layout: pvarlink,
				// psubvar, return value, edvClient and edvJSData. The source string beside it is
				// the script form of that method.
				edvcodelinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Builds edvar, bound to EdvVar. This is the only helper the rule itself calls,
				// once for each of the three variable paths.
				edvar = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Builds edvarlinked, bound to EdvVarLinked. It looks up a variable whose name is
				// held as the value of another variable.
				edvarlinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Builds edvarvalue, bound to EdvVarValue. It returns only the Value of a
				// looked-up variable.
				edvarvalue = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Builds edvarvalueserialized, bound to EdvVarValueSerialized. Its layout has an
				// extra value slot for the serialized form it inspects.
				edvarvalueserialized = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Builds edvarname, bound to EdvVarName. It has the same sender-or-server lookup
				// as edvar but returns the Name.
				edvarname = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Builds edvnew, bound to EdvNew. Its layout has no edvJSData slot, matching
				// EdvNew, which reads only the client from the calling frame.
				edvnew = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Builds edvcode, bound to EdvCode. This helper can run other code with either the
				// current script data or fresh data built from args.
				edvcode = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Builds edvDebugPause, bound to EdvDebugPause. Its seven local slots, from line
				// through edvJSData, are the same slots EdvDebugPause fills before each eval, so
				// evaluated text can see them by name.
				edvDebugPause = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:335", typeof(object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				{
					// Three late bindings, one for each property the rule touches. searchIdValue
					// and rowIdValue both name Value, but each gets its own target object later.
					Microsoft.JScript.LateBinding openChanging = new Microsoft.JScript.LateBinding("Changing");
					Microsoft.JScript.LateBinding searchIdValue = new Microsoft.JScript.LateBinding("Value");
					Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
					// session takes the client's jsObject unless edvClient compares equal to
					// DBNull.Value under JScript equality, in which case it is null.
					session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (edvClient).jsObject : null;
					// arguments takes the script data's Arguments under the same DBNull test,
					// otherwise null.
					arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (edvJSData).Arguments : null;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = edvcodelinked;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = edvar;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvarlinked;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvarvalue;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvarvalueserialized;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarname;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvnew;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvcode;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvDebugPause;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = session;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = arguments;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = return_value;
					// Calls the edvar script function with only the path, then wraps the returned
					// variable as a JScript object and makes it the target of the Changing
					// binding. The slot writes just above make sure the helper reads the current
					// client and script data.
					openChanging.obj = (Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()), ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// Reads the shared slots back, because the helper writes slots 0 and 2 of this
					// frame before it returns. Skipping this would leave the C# locals out of step
					// with the frame for the next call.
					edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0];
					edvSender = (EDV.EDVServer.Variable)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2];
					session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12];
					arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13];
					return_value = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14];
					// Reads Changing and applies JScript truthiness. For example, null, 0, false
					// or an empty string skip the copy, while any non-empty string or non-zero
					// number performs it.
					if (Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true)) {
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = edvcodelinked;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = edvar;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvarlinked;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvarvalue;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvarvalueserialized;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarname;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvnew;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvcode;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvDebugPause;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = session;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = arguments;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = return_value;
						// Resolves the SEARCH.ID variable and makes it the target of
						// searchIdValue. This binding is used later for the write.
						searchIdValue.obj = (Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH.ID" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()), ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
						edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0];
						edvSender = (EDV.EDVServer.Variable)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2];
						session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12];
						arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13];
						return_value = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14];
						// rowIdValue, a separate Value binding, receives ROW.ID as its target, so
						// the read and the write never share a target object.
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = edvcodelinked;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = edvar;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvarlinked;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvarvalue;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvarvalueserialized;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarname;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvnew;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvcode;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvDebugPause;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = session;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = arguments;
						((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = return_value;
						// Resolves the ROW.ID variable in the same way and makes it the target of
						// rowIdValue, which supplies the value to copy.
						rowIdValue.obj = (Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()), ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
						edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0];
						edvSender = (EDV.EDVServer.Variable)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2];
						session = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12];
						arguments = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13];
						return_value = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14];
						// Reads ROW.ID's Value through the binding and writes it to SEARCH.ID's
						// Value. The read happens only after both targets are resolved, so the
						// copy uses the value as it stands at this moment.
						searchIdValue.SetValue(rowIdValue.GetNonMissingValue());
					}
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[0] = edvClient;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[1] = edvSender;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[2] = edvJSData;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[3] = edvcodelinked;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[4] = edvar;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[5] = edvarlinked;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[6] = edvarvalue;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[7] = edvarvalueserialized;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[8] = edvarname;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[9] = edvnew;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[10] = edvcode;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[11] = edvDebugPause;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[12] = session;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[13] = arguments;
					((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14] = return_value;
				}
			}
			finally {
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Returns whatever slot 14 held at its last read-back. Slot 14 starts as null and none
			// of the Edv* methods write to it.
			return return_value;
		}
		/// <summary>
		/// Static body of edvcodelinked. HasThisObject, IsNested and HasEngine tell the engine to
		/// pass the this object and the engine as its first two arguments.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The frame above the engine's top is the one ValueFromScript pushed. Its slot 0 holds
			// the client and slot 2 holds the script data.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(scope)).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scope)).localVars[2];
			scope.GetParent();
			// ToString is called through late binding, so the linked variable's Value can be any
			// object the engine can wrap.
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			// Looks up the variable named by pvarlink and takes its Value as the target for
			// ToString.
			linkToString.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v));
			// Builds the code name by appending psubvar to the text of the link value, then runs
			// it through edvServer.edvcode. For example, a link value of "A.B" with psubvar ".C"
			// runs edvcode("A.B.C").
			return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
			// Finds the calling frame again after the call and writes back the client and the
			// script data it used. The caller then reads them into its locals.
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[2] = edvJSData;
			scopeAfter.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Static body of edvar. It returns the variable named varName, taken either from the
		/// sender or from the server.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			// Reads the client and the script data from the calling frame, the same way as every
			// sibling helper.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(scope)).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scope)).localVars[2];
			scope.GetParent();
			// Uses JScript equality, so a sender that is null or DBNull takes the server lookup
			// below. Any other sender is indexed by varName directly, and the client and script
			// data are not used for the lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return_value = edvSender[varName];
			}
			else {
				// Server lookup by name in the context of this client and script data.
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes slots 0 and 2 back for the caller to re-read, as in the other helpers.
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[2] = edvJSData;
			scopeAfter.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Static body of edvarlinked. It resolves a name stored as the value of another variable.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(scope)).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scope)).localVars[2];
			scope.GetParent();
			// Two lookups in a row. The first variable's Value, turned to text through a
			// late-bound ToString, becomes the name for the second lookup.
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v));
			// For example, if the variable named by varLinkName holds "X.Y", this returns the
			// variable named "X.Y" for the same client and script data.
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[]{}, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[2] = edvJSData;
			scopeAfter.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Static body of edvarvalue. It does the same server lookup as edvar without a sender
		/// branch and returns only the Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(scope)).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scope)).localVars[2];
			scope.GetParent();
			// The sender is never consulted here, so the name always resolves through
			// edvServer.edvar.
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[2] = edvJSData;
			scopeAfter.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Static body of edvarvalueserialized. It returns the serialized form of a variable's
		/// value, unless that form is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(scope)).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scope)).localVars[2];
			scope.GetParent();
			// Takes ValueSerialized instead of Value. The checks below look only at the runtime
			// type of this object.
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Two late bindings: GetType is called on the value, and IsArray is read from the Type
			// it returns.
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			getType.obj = (Microsoft.JScript.Convert.ToObject(value, v));
			// The Type returned by GetType becomes the target of the IsArray binding.
			isArray.obj = (Microsoft.JScript.Convert.ToObject(getType.Call(new object[]{}, false, false, v), v));
			// An array-typed serialized value yields DBNull.Value, which is the script's null. For
			// example, a serialized string is returned as is, while a serialized byte array comes
			// back as DBNull.Value.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return_value = System.DBNull.Value;
			else
				return_value = value;
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[2] = edvJSData;
			scopeAfter.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Static body of edvarname. It uses the same sender-or-server choice as EdvVar but returns
		/// the resolved variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			string return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(scope)).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scope)).localVars[2];
			scope.GetParent();
			// A sender that is null or DBNull under JScript equality falls through to the server
			// lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return_value = edvSender[varName].Name;
			}
			else {
				// The Name is read from the result of the lookup, so an unresolved lookup surfaces
				// here rather than in the caller.
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[2] = edvJSData;
			scopeAfter.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Static body of edvnew. It builds a variable from a model object and optionally clones it
		/// under a new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			// Only slot 0 is read, because this helper needs the client but never the script data.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(scope)).localVars[0];
			scope.GetParent();
			// If no name is given, the FromModel result is returned as is.
			if ((newName) == null) {
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				// If a name is given, the FromModel result is passed to the client's Clone with
				// that name, and Clone's result is returned.
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[0] = edvClient;
			scopeAfter.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Static body of edvcode. It runs code through edvServer.edvcode for this client.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(scope)).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scope)).localVars[2];
			scope.GetParent();
			// A non-null args is wrapped in a new EDVJSData, so the called code sees fresh
			// arguments. A null args reuses the current script data. In both cases the write-back
			// below restores the original edvJSData to slot 2, so the caller's data is unchanged.
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? ((EDV.EDVServer.EDVJSData)(new EDV.EDVServer.EDVJSData(args))) : edvJSData);
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[2] = edvJSData;
			scopeAfter.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Static body of edvDebugPause. Unlike the other helpers, it also has its own stack frame,
		/// whose slots match the local layout declared where the function was built.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			Microsoft.JScript.ScriptObject scope;
			string toEval;
			object msg = null;
			object return_value = null;
			EDV.EDVServer.EDVJSData edvJSData;
			
			// Only the script data is taken from the calling frame. It supplies the debug id.
			scope = v.ScriptObjectStackTop().GetParent();
			edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scope)).localVars[2];
			scope.GetParent();
			
			// Loops for as long as EDVDebug.Pause returns a non-null string to evaluate. The debug
			// id is 0 when edvJSData compares equal to DBNull.Value. The this object passed is
			// thisObject unless it is null or DBNull, in which case @this is used. Each pass hands
			// Pause the result of the previous evaluation through localValues.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (edvJSData).edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try {
					// Pushes the current script data into the calling frame before evaluating, so
					// evaluated text that reads edvJSData sees this method's value.
					Microsoft.JScript.ScriptObject scopeBeforeEval = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(scopeBeforeEval)).localVars[2] = edvJSData;
					scopeBeforeEval.GetParent();
					// Copies every local into this method's own frame, in the slot order of the
					// declared layout: line, localValues, thisObject, toEval, msg, return value,
					// edvJSData. Evaluated text can then read or assign them by name.
					Microsoft.JScript.StackFrame localFrame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
					localFrame.localVars[0] = line;
					localFrame.localVars[1] = localValues;
					localFrame.localVars[2] = thisObject;
					localFrame.localVars[3] = toEval;
					localFrame.localVars[4] = msg;
					localFrame.localVars[5] = return_value;
					localFrame.localVars[6] = edvJSData;
					// Evaluates the returned string in the engine, in the scope of the current
					// frames.
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads slot 2 of the calling frame back, because the evaluated text may have
					// assigned edvJSData.
					Microsoft.JScript.ScriptObject scopeAfterEval = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(scopeAfterEval)).localVars[2];
					scopeAfterEval.GetParent();
					localFrame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
					// Reads the locals back from this method's frame, since evaluation may have
					// changed them. Line is converted back to an int; a failed conversion throws
					// inside the try and is reported through the catch.
					line = (int)Microsoft.JScript.Convert.Coerce2(localFrame.localVars[0], System.TypeCode.Int32, false);
					localValues = localFrame.localVars[1];
					thisObject = localFrame.localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(localFrame.localVars[3], true);
					msg = localFrame.localVars[4];
					return_value = localFrame.localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localFrame.localVars[6];
					// Replaces whatever the frame held for localValues with the evaluation result.
					// For example, evaluating "1+1" sends 2 to the next Pause call, even if the
					// text also assigned localValues.
					localValues = result;
				}
				catch (System.Exception e) {
					// Converts the caught exception to its script value, which is kept in msg.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					// A failure becomes a string such as "Error : " followed by the message. This
					// string goes to the next Pause call, so the loop keeps running after a bad
					// evaluation.
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			
			// After the loop ends, writes the final script data back to the calling frame and
			// every local back to this method's frame. This leaves both frames matching what this
			// call last held.
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(scopeAfter)).localVars[2] = edvJSData;
			scopeAfter.GetParent();
			Microsoft.JScript.StackFrame finalFrame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
			finalFrame.localVars[0] = line;
			finalFrame.localVars[1] = localValues;
			finalFrame.localVars[2] = thisObject;
			finalFrame.localVars[3] = toEval;
			finalFrame.localVars[4] = msg;
			finalFrame.localVars[5] = return_value;
			finalFrame.localVars[6] = edvJSData;
		}
	}
}
