/*
 * Runs the change hook for the .{VELDETEC}.ADMIN.CODEBARRES.FORMAT.OPEN variable. When that
 * variable's Changing property is truthy, the hook parses the text in FORMAT.SQLSELECT into a
 * DataTable with edvTools.DataTableFromString, stores the table as the FORMAT value, and then sets
 * OPEN back to false. A failure is recorded in edvError as the hook's own variable name, " : " and
 * the exception text. ValueFromScript pushes a JScript stack frame with 17 named slots and
 * declares nine helper script functions, each bound to one of the static Edv* methods. Those
 * helpers read the client and script data from the caller's frame and write them back, and
 * ValueFromScript copies its own locals into that frame and back out around every helper call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Runs the script text kept in _edvjsc_source against one server variable, which is handed to
	/// the constructor, whenever ValueFromScript is invoked.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING : EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the full script text that ValueFromScript carries out step by step. It is assigned
		/// once, in the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665385e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once before the type is first used and fills in both static fields, so any code
		/// reading them sees values that are already set.
		/// </summary>
		static __VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.OPEN\").Changing) {\r\n\tvar dt;\r\n\ttry {\r\n\t\tdt = edvTools.DataTableFromString(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SQLSELECT\").Value);\r\n\t\tedvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT\").Value = dt;\r\n\t}\r\n\tcatch(ex){\r\n\t\tedvError = edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.OPEN.ONCHANGING\").Name + \" : \" + ex.ToString();\r\n\t}\r\n\tedvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.OPEN\").Value = false;\r\n}\r\n";
			_edvjsc_line = 49018;
		}

		/// <summary>
		/// Stores v in the inherited me field inside the equality test itself. If v compares
		/// JScript-equal to DBNull.Value, the constructor returns before linking this object as v's
		/// jscObject, and v keeps whatever script object it already had.
		/// </summary>
		public __VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING(EDVServer.Variable v, EDVServer.Client edvClient)
		{
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// The localVars of the frame on top of the engine's script object stack. Slot indices must
		/// match the JSLocalField order declared in ValueFromScript or EdvDebugPause.
		/// </summary>
		private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Helpers use this to reach the frame one level below the engine's top script object. The
		/// helpers read slot 0 as the client and slot 2 as the script data, which matches the
		/// edvClient and edvJSData entries pushed by ValueFromScript. If that order changes, every
		/// helper will cast the wrong slot.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
			outer.GetParent();
			return locals;
		}

		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method keeps its locals in an engine
		/// frame and not only in C# variables, which is why the frame push and pop below are
		/// needed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Takes the engine from this instance. Every frame lookup, late-bound call and
			// conversion below goes through it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Pushes the frame whose localVars index numbers saveLocals and loadLocals write and
			// read, for example 14 for dt and 16 for the return value. This push must be paired
			// with the PopScriptObject in the finally block.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]
			{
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
				new Microsoft.JScript.JSLocalField("dt", typeof(System.Data.DataTable).TypeHandle, 14),
				new Microsoft.JScript.JSLocalField("ex:647", typeof(object).TypeHandle, 15),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 16)
			}, engine);
			// These C# locals shadow the frame slots one for one. A slot only reflects a local
			// after saveLocals has run, and a local only reflects its slot after loadLocals has
			// run.
			Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
			object session, arguments;
			System.Data.DataTable dt = null;
			object ex = null, returnValue = null;
			try
			{
				// Each declaration ties a script-visible name to a static method on this type,
				// given by its second name. It supplies the parameter names, a slot list that ends
				// with the outer edvClient and edvJSData, and the helper's script text. This one
				// runs edvcode on a name built from the value of another variable.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
						"pvarlink",
						"psubvar"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvar, the lookup used by every variable access in the hook. It
				// resolves a name either through an explicit sender variable or through edvServer
				// with the frame's client and data.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
						"varName",
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvarlinked, a two-step lookup: the first variable's value is used as
				// the name of the variable that is returned.
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
						"varLinkName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvarvalue, which returns only the Value of the named variable and not
				// the variable object itself.
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Declares edvarvalueserialized, which returns the ValueSerialized of the named
				// variable unless that value's type is an array.
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Declares edvarname, which returns the Name of the resolved variable and follows
				// the same sender-or-server choice as edvar.
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
						"varName",
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Declares edvnew. This slot list has no edvJSData entry because the helper only
				// needs the client, and it only needs it for cloning.
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
						"source",
						"newName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Declares edvcode. When the script passes args, the code runs with fresh script
				// data built from them; otherwise it reuses the current data.
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
						"pvar",
						"args"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// This is the only declaration flagged with a stack frame of its own, which is why
				// EdvDebugPause writes into OwnLocals.
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_OPEN_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
						"line",
						"localValues",
						"thisObject"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("msg:646", typeof(object).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Every property read or write in the script gets its own LateBinding. Its obj is
				// set to the target just before use, and the named member is then resolved at run
				// time. That is why Value has three separate bindings, one for each variable it is
				// used on.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding sqlValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding formatValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding variableName = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding exceptionToString = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
				// session becomes the client's jsObject and arguments becomes the data's
				// Arguments. Either one is null when its source compares JScript-equal to
				// DBNull.Value.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Copies all 17 locals into the frame so that helpers, or code evaluated during a
				// debug pause, see the current values.
				System.Action saveLocals = delegate
				{
					object[] locals = OwnLocals(engine);
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					locals[12] = session;
					locals[13] = arguments;
					locals[14] = dt;
					locals[15] = ex;
					locals[16] = returnValue;
				};
				// Reads back only the slots that called code may have changed: 0–2 and 12–16. The
				// helper function slots 3–11 are not reloaded, so the C# function variables keep
				// the objects declared above.
				System.Action loadLocals = delegate
				{
					object[] locals = OwnLocals(engine);
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					arguments = locals[13];
					dt = (System.Data.DataTable)locals[14];
					ex = locals[15];
					returnValue = locals[16];
				};
				// Wraps each edvar call in a save before it and a load after it. The late-bound
				// call uses the current frame's default this object and passes only the name, so
				// edvar takes its server lookup path.
				System.Func<string, object> callEdvar = delegate(string name)
				{
					saveLocals();
					object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { name }, false, false, engine);
					loadLocals();
					return result;
				};

				// Reads Changing on the OPEN variable. Convert.ToBoolean applies JScript
				// truthiness, so a value of null, 0 or "" skips the whole body and the method
				// returns without touching FORMAT or OPEN.
				changing.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.OPEN"), engine);
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
				{
					// Errors from the SQLSELECT lookup, from the parse, or from the FORMAT
					// assignment all land in the catch below. The reset of OPEN after this try
					// still runs.
					try
					{
						sqlValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SQLSELECT"), engine);
						// Reads the SQLSELECT value as a string and parses it into a DataTable.
						// Any exception from the parse is caught below and recorded; it is not
						// rethrown.
						System.Data.DataTable table = EDV.edvTools.DataTableFromString(Microsoft.JScript.Convert.ToString(sqlValue.GetNonMissingValue(), true));
						// loadLocals overwrites dt from slot 14, so the new table is kept in a
						// temporary and assigned to dt only after the reload. Reversing these two
						// steps would lose the table.
						loadLocals();
						dt = table;
						formatValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.CODEBARRES.FORMAT"), engine);
						// Assigns the parsed table as the Value of the FORMAT variable, through
						// the late binding set up on the line above.
						formatValue.SetValue(dt);
					}
					catch (System.Exception caught)
					{
						// Turns the caught .NET exception into the value the script's catch(ex)
						// would receive, and stores it in the ex local that maps to slot 15.
						ex = Microsoft.JScript.Try.JScriptExceptionValue(caught, engine);
						// Looks up the ONCHANGING variable so that its Name can prefix the error
						// text. If the caught exception's text were "boom", for example, edvError
						// would end up as that name, then " : ", then "boom".
						variableName.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.OPEN.ONCHANGING"), engine);
						string scriptName = Microsoft.JScript.Convert.ToString(variableName.GetNonMissingValue(), true);
						string separator = " : ";
						// Saves the locals before building the message text so that ex is already
						// in slot 15 and matches the C# local during the conversion.
						saveLocals();
						object error = ex;
						string message;
						if (error != null)
							message = error.ToString();
						else
						{
							exceptionToString.obj = Microsoft.JScript.Convert.ToObject(error, engine);
							message = Microsoft.JScript.Convert.ToString(exceptionToString.Call(new object[0], false, false, engine), true);
						}
						// Reloads the locals after the message is built and before edvError is
						// assigned, keeping the C# locals in step with the frame.
						loadLocals();
						// Assigns edvError through the JSCVariable type rather than through this
						// instance. The hook reports failure only this way and returns normally.
						EDV.EDVServer.EDVJSC.JSCVariable.edvError = scriptName + separator + message;
					}
					// Sits inside the Changing test but outside the try/catch, so OPEN is set back
					// to false after both a successful load and a failed one.
					openValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.OPEN"), engine);
					openValue.SetValue(false);
				}
				// The final save leaves the frame holding the end state. returnValue stays null
				// unless something wrote slot 16 while it was loaded from the frame.
				saveLocals();
				return returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start. It runs even when an exception escapes,
				// which keeps the engine's script object stack balanced for the next caller.
				engine.PopScriptObject();
			}
		}
		/// <summary>
		/// Each helper below follows the same pattern: take the client and data from the outer
		/// frame, do its work, then fetch the outer frame again and write both values back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			// Reads slot 0 (the client) and slot 2 (the data), matching the edvClient and
			// edvJSData positions pushed in ValueFromScript.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvJSData).Value, engine);
			// Appends psubvar to the string form of the linked variable's value and runs that as
			// code. For example, a value of "A.B" with psubvar ".C" runs "A.B.C".
			object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, client, edvJSData);
			// Fetches the outer frame again after the nested edvcode call rather than reusing the
			// earlier array, and then writes both values back into it.
			outer = OuterLocals(engine);
			outer[0] = client;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Invoked by callEdvar with only a name. With a non-null sender, the name is resolved by
		/// indexing that variable; otherwise edvServer resolves it with the frame's client and
		/// data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			if (edvSender != null)
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData);
			}
			outer = OuterLocals(engine);
			outer[0] = client;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Performs two lookups in a row. If variable L holds the string "X.Y", calling this with L
		/// returns the variable named "X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, edvJSData).Value, engine);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), client, edvJSData);
			outer = OuterLocals(engine);
			outer[0] = client;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Returns the Value of the variable instead of the variable itself, and leaves the frame
		/// values unchanged apart from writing them back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Value;
			outer = OuterLocals(engine);
			outer[0] = client;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Calls GetType on the serialized value and then reads IsArray through late binding. When
		/// IsArray is true, the result is DBNull.Value; otherwise the serialized value is passed
		/// through unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			object result = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			outer = OuterLocals(engine);
			outer[0] = client;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Returns the Name through the same sender-or-server choice as EdvVar, so the two helpers
		/// resolve names in the same way.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(engine);
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			if (edvSender != null)
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Name;
			}
			outer = OuterLocals(engine);
			outer[0] = client;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Reads and writes only slot 0, because the script data takes no part in building or
		/// cloning the variable.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)OuterLocals(engine)[0];
			// With no newName, the variable built from source is returned as it is. With a
			// newName, the client clones it under that name.
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			OuterLocals(engine)[0] = client;
			return result;
		}
		/// <summary>
		/// A non-null args gets new EDVJSData built around it, so the called code sees those
		/// arguments. A null args reuses the frame's data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			outer = OuterLocals(engine);
			outer[0] = client;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Each time EDVDebug.Pause returns a string, this evaluates that string with the engine
		/// and passes the result back as localValues on the next Pause call. The loop ends when
		/// Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];
			// Uses debug id 0 when the data compares JScript-equal to DBNull.Value. It passes
			// @this whenever thisObject is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, writes the data to the outer frame and all seven locals
					// to the own frame so the evaluated text can read them and change them.
					OuterLocals(engine)[2] = edvJSData;
					object[] own = OwnLocals(engine);
					own[0] = line;
					own[1] = localValues;
					own[2] = thisObject;
					own[3] = toEval;
					own[4] = msg;
					own[5] = returnValue;
					own[6] = edvJSData;
					// Evaluates the text in the engine's current scope. Any variable it assigns by
					// name lands in the frame slots written just above.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads every local back from the frames because the evaluated text may have
					// changed any of them.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];
					own = OwnLocals(engine);
					// Coerces slot 0 to Int32 because the evaluated text may have stored a value
					// of another type in line.
					line = (int)Microsoft.JScript.Convert.Coerce2(own[0], System.TypeCode.Int32, false);
					localValues = own[1];
					thisObject = own[2];
					toEval = Microsoft.JScript.Convert.ToString(own[3], true);
					msg = own[4];
					returnValue = own[5];
					edvJSData = (EDV.EDVServer.EDVJSData)own[6];
					// The evaluation result replaces localValues last, overriding whatever was
					// reloaded from slot 1, so the next Pause call reports that result.
					localValues = evaluated;
				}
				catch (System.Exception caught)
				{
					// Turns the failure into its script value. localValues becomes "Error : "
					// followed by the message, the pause loop goes on, and nothing is rethrown.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(caught, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop ends, writes the final values back to both frames, matching the
			// writes made before each evaluation.
			OuterLocals(engine)[2] = edvJSData;
			object[] locals = OwnLocals(engine);
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
