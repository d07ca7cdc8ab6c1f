/*
 * Copies the current value of each parameter named in the application variable's Data table into
 * that table, and marks rows whose variable cannot be found. The copy runs only when the SAVE or
 * SAVE.NOW flag is truthy. ValueFromScript pushes a JScript stack frame whose twenty slots mirror
 * ScriptLocals, declares nine helper script functions into slots 3 to 11, and then runs the logic
 * through late-bound calls. CallInFrame copies the C# locals into that frame before each call and
 * reads them back after, because the runtime and the helpers see only the frame. Each static Edv*
 * method is the body of one helper: it reads the client from slot 0 and the script data from slot
 * 2 of the enclosing frame, does its work, and writes those slots back.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;

	[Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING : JSCVariable
	{

		#region Décalecation
		/// <summary>
		/// Holds the JScript text that ValueFromScript carries out step by step. The static
		/// constructor sets it once.
		/// </summary>
		public static object _edvjsc_source;

		public const double _edvjsc_time = 1.8331867016682862e+21;

		public static int _edvjsc_line;

		/// <summary>
		/// Runs once, before the type is first used, and fills both static fields.
		/// </summary>
		static __VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING()
		{
			// The literal is split into two concatenated parts. The script does its work only when
			// SAVE or SAVE.NOW is truthy, and it sets VALIDATE only when the application variable
			// has a parent.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE\").Value || edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE.NOW\").Value) {\r\n\tedvInfo = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE.ONCHANGING\").Name + \" : Enregistrement des paramètres généraux\";\r\n\tvar varAppli = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\");\r\n\tvar lVarRoot = varAppli.Parent, lVar;\r\n\tif(lVarRoot != null) {\r\n\t\tvar dataTable = DataTable(varAppli[\"Data\"].Value);\r\n\t\tfor(var lRow in dataTable.Rows) {\r\n\t\t\tif(lRow[\"IdParam\"].StartsWith(\":\"))\r\n\t\t\t\tlVar = lVarRoot[\"edvAppli.\" + lRow[\"IdParam\"].Substring(1)];\r\n\t\t\telse\r\n\t\t\t\tlVar = lVarRoot[lRow[\"IdParam\"]];\r\n\t\t\tif (lVar != null){\r\n\t\t\t\tlRow[\"Value\"] = lVar.Value;\r\n\t\t\t\tlRow[\"Error\"] = DBNull.Value;\r\n\t\t\t}\r\n\t\t\telse {\r\n\t\t\t\tlRow[\"Error\"] = \"Variable introuvable\";\r\n\t\t\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE.ONCHANGING\").Name + \"\\t\\t\\tLe paramètre \" + " +
				"lRow[\"IdParam\"] + \" n'existe pas en référence à \" + lVarRoot.Name;\r\n\t\t\t}\r\n\t\t}\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.VALIDATE\").Value = true;\r\n\t}\r\n}";
			_edvjsc_line = 41466;
		}

		#endregion
		
		/// <summary>
		/// Links this script object to the variable v by pointing the variable's jscObject back at
		/// this instance.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING(
			EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// base.me is assigned before the test, so it holds v even when the constructor returns
			// early. JScript stores its null as DBNull.Value, so this test is the script's == null
			// check and also matches a CLR null.
			if (Microsoft.JScript.Equality.JScriptEquals((object)(base.me = v), (object)System.DBNull.Value))
				return;
			base.me.jscObject = this;
		}

		/// <summary>
		/// Mirrors the twenty slots of the frame pushed in ValueFromScript. Slots 0 to 2 hold the
		/// parameters, 3 to 11 the helper functions, 12 to 18 the script variables, and 19 the
		/// return value. The slot indexes in Store and Load must match the JSLocalField numbers
		/// given there.
		/// </summary>
		private sealed class ScriptLocals
		{
			public EDV.EDVServer.Client edvClient;
			public EDV.EDVServer.Variable edvSender;
			public EDV.EDVServer.EDVJSData edvJSData;
			/// <summary>
			/// Store writes these nine entries to slots 3 through 11. The array length must stay
			/// nine, or Store runs into slot 12 and beyond.
			/// </summary>
			public ScriptFunction[] functions = new ScriptFunction[9];
			public object session;
			public object arguments;
			public object varAppli;
			public object lVarRoot;
			public object lVar;
			public System.Data.DataTable dataTable;
			public object lRow;
			public object result;

			/// <summary>
			/// Publishes every field to the frame, so the runtime and any nested helper read the
			/// current C# values.
			/// </summary>
			public void Store(object[] frame)
			{
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				for (int i = 0; i < functions.Length; i++)
					frame[3 + i] = functions[i];
				frame[12] = session;
				frame[13] = arguments;
				frame[14] = varAppli;
				frame[15] = lVarRoot;
				frame[16] = lVar;
				frame[17] = dataTable;
				frame[18] = lRow;
				frame[19] = result;
			}

			/// <summary>
			/// Reads back every slot except the functions. The casts on slots 0, 1, 2 and 17 throw
			/// InvalidCastException if a script call has left a value of another type there.
			/// </summary>
			public void Load(object[] frame)
			{
				edvClient = (EDV.EDVServer.Client)frame[0];
				edvSender = (EDV.EDVServer.Variable)frame[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				session = frame[12];
				arguments = frame[13];
				varAppli = frame[14];
				lVarRoot = frame[15];
				lVar = frame[16];
				dataTable = (System.Data.DataTable)frame[17];
				lRow = frame[18];
				result = frame[19];
			}
		}

		/// <summary>
		/// Gets the engine through INeedEngine. Every call into the JScript runtime in this class
		/// passes it.
		/// </summary>
		private VsaEngine ScriptEngine()
		{
			return ((Microsoft.JScript.INeedEngine)this).GetEngine();
		}

		/// <summary>
		/// Returns the locals array of the script object on top of the engine stack. Inside
		/// ValueFromScript that is the frame it pushed. The cast throws if the top object is not a
		/// StackFrame.
		/// </summary>
		private object[] FrameLocals()
		{
			return ((StackFrame)(object)ScriptEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Supplies the this value that late-bound calls use, taken from the activation object on
		/// top of the stack.
		/// </summary>
		private object DefaultThis()
		{
			return ((Microsoft.JScript.IActivationObject)(object)ScriptEngine().ScriptObjectStackTop())
				.GetDefaultThisObject();
		}

		/// <summary>
		/// Synchronises the frame around one late-bound call. With brackets set to false, target is
		/// invoked as a function, as in edvar(name). With brackets set to true, target is indexed,
		/// as in row["IdParam"]. Load runs after the call so that C# picks up any frame slot the
		/// callee changed.
		/// </summary>
		private object CallInFrame(ScriptLocals locals, object target, object[] args, bool brackets)
		{
			locals.Store(FrameLocals());
			object value = LateBinding.CallValue(DefaultThis(), target, args, false, brackets, ScriptEngine());
			locals.Load(FrameLocals());
			return value;
		}

		/// <summary>
		/// Runs the script against edvClient, edvSender and edvJSData. The result is whatever slot
		/// 19 held when the frame was last loaded.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(
			EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Only the three parameters are set here. The helper functions and script variables
			// are filled in later, before their first use.
			ScriptLocals locals = new ScriptLocals();
			locals.edvClient = edvClient;
			locals.edvSender = edvSender;
			locals.edvJSData = edvJSData;
			// The field names and slot numbers here must match ScriptLocals and the helpers, which
			// read slots 0 and 2 of this frame through GetParent.
			StackFrame.PushStackFrameForMethod((object)this, new JSLocalField[20]
			{
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,
					0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle,
					1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,
					2),
				new JSLocalField("edvcodelinked",
					typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
					4),
				new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
					5),
				new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
					6),
				new JSLocalField("edvarvalueserialized",
					typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
					8),
				new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
					9),
				new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
					10),
				new JSLocalField("edvDebugPause",
					typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
				new JSLocalField("session", typeof(object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new JSLocalField("varAppli", typeof(object).TypeHandle, 14),
				new JSLocalField("lVarRoot", typeof(object).TypeHandle, 15),
				new JSLocalField("lVar", typeof(object).TypeHandle, 16),
				new JSLocalField("dataTable", typeof(System.Data.DataTable).TypeHandle,
					17),
				new JSLocalField("lRow", typeof(object).TypeHandle, 18),
				new JSLocalField("return value", typeof(object).TypeHandle, 19)
			}, ScriptEngine());
			// The finally block pops the pushed frame even if a lookup, cast or call throws.
			// Without it, later scripts would find this stale frame on top of the stack.
			try
			{
				// Each declaration links a script-visible name to one static method of this class.
				// The JSLocalField list describes that helper's own slots, and it ends with the
				// outer variables the helper captures. The source string is kept as the function's
				// text.
				ScriptFunction edvcodelinked =
					Microsoft.JScript.FunctionDeclaration
						.JScriptFunctionDeclaration(
							typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle,
							"edvcodelinked", "EdvCodeLinked",
							new string[2] { "pvarlink", "psubvar" },
							new JSLocalField[5]
							{
								new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
								new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
								new JSLocalField("return value", typeof(object).TypeHandle, 2),
								new JSLocalField("edvClient",
									typeof(EDV.EDVServer.Client).TypeHandle, 3),
								new JSLocalField("edvJSData",
									typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false,
							"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
							null, ScriptEngine());
				// In script code, edvar(name) resolves name against the server. edvar(name,
				// sender) resolves it relative to sender instead.
				ScriptFunction edvar =
					FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle,
						"edvar", "EdvVar",
						new string[2] { "varName", "edvSender" }, new JSLocalField[5]
						{
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("edvSender",
								typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value",
								typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,
								3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,
								4)
						}, false, false,
						"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
						null, ScriptEngine());
				ScriptFunction edvarlinked =
					FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle,
						"edvarlinked", "EdvVarLinked",
						new string[1] { "varLinkName" }, new JSLocalField[4]
						{
							new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new JSLocalField("return value",
								typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,
								2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,
								3)
						}, false, false,
						"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
						null, ScriptEngine());
				ScriptFunction edvarvalue =
					FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle,
						"edvarvalue", "EdvVarValue", new string[1] { "varName" },
						new JSLocalField[4]
						{
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("return value", typeof(object).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,
								3)
						}, false, false,
						"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
						null, ScriptEngine());
				ScriptFunction edvarvalueserialized =
					FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle,
						"edvarvalueserialized", "EdvVarValueSerialized",
						new string[1] { "varName" }, new JSLocalField[5]
						{
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("value", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,
								4)
						}, false, false,
						"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
						null, ScriptEngine());
				ScriptFunction edvarname =
					FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle,
						"edvarname", "EdvVarName",
						new string[2] { "varName", "edvSender" }, new JSLocalField[5]
						{
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("edvSender",
								typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value", typeof(string).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,
								3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,
								4)
						}, false, false,
						"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
						null, ScriptEngine());
				ScriptFunction edvnew =
					FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle,
						"edvnew", "EdvNew", new string[2] { "source", "newName" },
						new JSLocalField[4]
						{
							new JSLocalField("source", typeof(object).TypeHandle, 0),
							new JSLocalField("newName", typeof(string).TypeHandle, 1),
							new JSLocalField("return value",
								typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
						}, false, false,
						"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
						null, ScriptEngine());
				ScriptFunction edvcode =
					FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle,
						"edvcode", "EdvCode", new string[2] { "pvar", "args" },
						new JSLocalField[5]
						{
							new JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new JSLocalField("args", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,
								4)
						}, false, false,
						"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
						null, ScriptEngine());
				// This is the only declaration that passes true for saving stack locals. It
				// matches HasStackFrame on EdvDebugPause, whose evaluated code reads and writes
				// the helper's own slots.
				ScriptFunction edvDebugPause =
					FunctionDeclaration.JScriptFunctionDeclaration(
						typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle,
						"edvDebugPause", "EdvDebugPause",
						new string[3] { "line", "localValues", "thisObject" }, new JSLocalField[7]
						{
							new JSLocalField("line", typeof(int).TypeHandle, 0),
							new JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new JSLocalField("msg:553", typeof(object).TypeHandle, 4),
							new JSLocalField("return value", typeof(object).TypeHandle, 5),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,
								6)
						}, true, false,
						"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
						null, ScriptEngine());
				// The order is fixed. Store puts entry i into slot 3+i, so edvcodelinked lands at
				// 3, edvar at 4, and so on to edvDebugPause at 11, as named in the frame layout
				// above.
				locals.functions = new ScriptFunction[9]
				{
					edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized,
					edvarname, edvnew, edvcode, edvDebugPause
				};

				// Each LateBinding names one member and serves one use site. Its obj must be set
				// before GetNonMissingValue, Call or SetValue runs.
				LateBinding saveValue = new LateBinding("Value");
				LateBinding saveNowValue = new LateBinding("Value");
				LateBinding ownName = new LateBinding("Name");
				LateBinding appliParent = new LateBinding("Parent");
				LateBinding dataValue = new LateBinding("Value");
				LateBinding idParamStartsWith = new LateBinding("StartsWith");
				LateBinding idParamSubstring = new LateBinding("Substring");
				LateBinding paramValue = new LateBinding("Value");
				LateBinding errorOwnName = new LateBinding("Name");
				LateBinding rootName = new LateBinding("Name");
				LateBinding validateValue = new LateBinding("Value");
				// Exposes the client's jsObject as the script's session. If the client is
				// null-like, session is null.
				locals.session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : (object)null;
				// Exposes the caller's Arguments as the script's arguments. If edvJSData is
				// null-like, arguments is null.
				locals.arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : (object)null;

				saveValue.obj = Microsoft.JScript.Convert.ToObject(
					CallInFrame(locals, edvar,
						new object[1] { (object)".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE" }, false),
					ScriptEngine());
				// Uses JScript truthiness, so 0, "", false, null and undefined count as false.
				bool mustSave = Microsoft.JScript.Convert.ToBoolean(saveValue.GetNonMissingValue(), true);
				// Mirrors the script's ||: SAVE.NOW is fetched only when SAVE is falsy. When SAVE
				// is true, the NOW variable is never looked up.
				if (!mustSave)
				{
					saveNowValue.obj = Microsoft.JScript.Convert.ToObject(
						CallInFrame(locals, edvar,
							new object[1] { (object)".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE.NOW" }, false),
						ScriptEngine());
					mustSave = Microsoft.JScript.Convert.ToBoolean(saveNowValue.GetNonMissingValue(), true);
				}

				if (mustSave)
				{
					ownName.obj = Microsoft.JScript.Convert.ToObject(
						CallInFrame(locals, edvar,
							new object[1] { (object)".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE.ONCHANGING" }, false),
						ScriptEngine());
					// edvInfo is static on JSCVariable and shared by every script. For a variable
					// named N, it becomes "N : Enregistrement des paramètres généraux".
					JSCVariable.edvInfo = string.Concat(
						Microsoft.JScript.Convert.ToString(ownName.GetNonMissingValue(), true),
						" : Enregistrement des paramètres généraux");

					locals.varAppli = CallInFrame(locals, edvar,
						new object[1] { (object)".{VELDETEC}.SYSTEM.EDVAPPLI" }, false);
					// Parent is read late-bound, so it works on whatever object edvar returned.
					appliParent.obj = Microsoft.JScript.Convert.ToObject(locals.varAppli, ScriptEngine());
					locals.lVarRoot = appliParent.GetNonMissingValue();
					// When the application variable has no parent, no row is touched and VALIDATE
					// is left unchanged.
					if (!Microsoft.JScript.Equality.JScriptEquals(locals.lVarRoot, (object)System.DBNull.Value))
					{
						dataValue.obj = Microsoft.JScript.Convert.ToObject(
							CallInFrame(locals, locals.varAppli, new object[1] { (object)"Data" }, true),
							ScriptEngine());
						System.Data.DataTable table = (System.Data.DataTable)dataValue.GetNonMissingValue();
						// Reloads the frame so any slot changed by the indexing call reaches the
						// C# locals before dataTable is set.
						locals.Load(FrameLocals());
						locals.dataTable = table;
						locals.lRow = null;
						// Enumerates Rows through JScript for-in. Each element it yields becomes
						// lRow and is then indexed by column name.
						System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(
							(object)Microsoft.JScript.Convert.ToForInObject(
								(object)locals.dataTable.Rows, ScriptEngine()));
						while (rows.MoveNext())
						{
							locals.lRow = rows.Current;

							// This reads lRow["IdParam"], and the next call runs StartsWith(":")
							// on that value.
							idParamStartsWith.obj = Microsoft.JScript.Convert.ToObject(
								CallInFrame(locals, locals.lRow, new object[1] { (object)"IdParam" }, true),
								ScriptEngine());
							object startsWithColon = idParamStartsWith.Call(new object[1] { (object)":" },
								false, false, ScriptEngine());
							locals.Load(FrameLocals());

							// For example, IdParam ":Lang" has its colon dropped by Substring(1)
							// and is looked up as lVarRoot["edvAppli.Lang"]. IdParam "Unit.Rate"
							// is looked up as lVarRoot["Unit.Rate"] unchanged.
							if (Microsoft.JScript.Convert.ToBoolean(startsWithColon, true))
							{
								idParamSubstring.obj = Microsoft.JScript.Convert.ToObject(
									CallInFrame(locals, locals.lRow, new object[1] { (object)"IdParam" }, true),
									ScriptEngine());
								string idParam = Microsoft.JScript.Convert.ToString(
									idParamSubstring.Call(new object[1] { (object)1 }, false, false, ScriptEngine()),
									true);
								locals.Load(FrameLocals());
								// The prefix and the remainder are joined in C#, so the lookup key
								// is always a string.
								locals.lVar = CallInFrame(locals, locals.lVarRoot,
									new object[1] { (object)string.Concat("edvAppli.", idParam) }, true);
							}
							else
							{
								// Unprefixed ids go to the root indexer exactly as the cell holds
								// them, without conversion to a string.
								object idParam = CallInFrame(locals, locals.lRow,
									new object[1] { (object)"IdParam" }, true);
								locals.lVar = CallInFrame(locals, locals.lVarRoot,
									new object[1] { idParam }, true);
							}

							// A null-like result means the parameter variable does not exist under
							// the root.
							if (!Microsoft.JScript.Equality.JScriptEquals(locals.lVar,
									(object)System.DBNull.Value))
							{
								// Copies the variable's current Value into the row and sets Error
								// to DBNull, which DataTable treats as an empty cell. A row that
								// failed on an earlier save is cleared this way.
								paramValue.obj = Microsoft.JScript.Convert.ToObject(locals.lVar, ScriptEngine());
								Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals.lRow,
									new object[1] { (object)"Value" },
									paramValue.GetNonMissingValue());
								Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals.lRow,
									new object[1] { (object)"Error" },
									(object)System.DBNull.Value);
							}
							else
							{
								// The row keeps its old Value and gets an error text. edvError is
								// overwritten for each missing row, so after the loop it describes
								// only the last one.
								Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals.lRow,
									new object[1] { (object)"Error" },
									(object)"Variable introuvable");
								// The five parts are joined with no separators. For own name N, id
								// P and root R, the message is "N", three tabs, "Le paramètre P
								// n'existe pas en référence à R".
								string[] message = new string[5];
								errorOwnName.obj = Microsoft.JScript.Convert.ToObject(
									CallInFrame(locals, edvar,
										new object[1] { (object)".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE.ONCHANGING" }, false),
									ScriptEngine());
								message[0] = Microsoft.JScript.Convert.ToString(errorOwnName.GetNonMissingValue(), true);
								message[1] = "\t\t\tLe paramètre ";
								message[2] = Microsoft.JScript.Convert.ToString(
									CallInFrame(locals, locals.lRow, new object[1] { (object)"IdParam" }, true),
									true);
								message[3] = " n'existe pas en référence à ";
								rootName.obj = Microsoft.JScript.Convert.ToObject(locals.lVarRoot, ScriptEngine());
								message[4] = Microsoft.JScript.Convert.ToString(rootName.GetNonMissingValue(), true);
								JSCVariable.edvError = string.Concat(message);
							}
						}

						// VALIDATE is set to true once after the loop, even if some or all rows
						// were missing. The table is empty only if there were no rows at all.
						validateValue.obj = Microsoft.JScript.Convert.ToObject(
							CallInFrame(locals, edvar,
								new object[1] { (object)".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.VALIDATE" }, false),
							ScriptEngine());
						validateValue.SetValue((object)true);
					}
				}

				// Writes the final C# state back so the frame matches it before it is popped.
				locals.Store(FrameLocals());
			}
			finally
			{
				// Removes the frame pushed at the start, which keeps the engine stack balanced for
				// the next script.
				ScriptEngine().PopScriptObject();
			}

			return locals.result;
		}

		/// <summary>
		/// Resolves the variable named by pvarlink, turns its Value into text, appends psubvar, and
		/// runs the server code at that path. For example, if the link holds "A.B" and psubvar is
		/// ".Run", it runs "A.B.Run". The client and script data come from slots 0 and 2 of the
		/// enclosing frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink,
			string psubvar)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)(object)scriptObject).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(
				(object)EDV.EDVServer.edvServer.edvar(pvarlink, client, edvJSData).Value,
				v);
			result = EDV.EDVServer.edvServer.edvcode(
				(object)(Microsoft.JScript.Convert.ToString(
						toStringCall.Call(new object[0], false, false, v), true) +
					psubvar), client, edvJSData);
			// Writes the same client and data back to slots 0 and 2, so the enclosing frame keeps
			// them after the call.
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)(object)scriptObjectAfter).localVars;
			localVarsAfter[0] = (object)client;
			localVarsAfter[2] = (object)edvJSData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// A non-null sender resolves varName through the sender's indexer. Otherwise the server
		/// resolves it with the client and script data taken from the enclosing frame. The result
		/// is then written back to slots 0 and 2 as in the other helpers.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v,
			string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)(object)scriptObject).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData);
			}

			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)(object)scriptObjectAfter).localVars;
			localVarsAfter[0] = (object)client;
			localVarsAfter[2] = (object)edvJSData;
			scriptObjectAfter.GetParent();
			return result;
		}
		
		/// <summary>
		/// Takes one level of indirection: the Value of varLinkName, as text, is the name of the
		/// variable returned. For example, if varLinkName holds "X.Y", the result is the variable
		/// "X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v,
			string varLinkName)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)(object)scriptObject).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(
				(object)EDV.EDVServer.edvServer.edvar(varLinkName, client, edvJSData).Value,
				v);
			result = EDV.EDVServer.edvServer.edvar(
				Microsoft.JScript.Convert.ToString(
					toStringCall.Call(new object[0], false, false, v), true), client,
				edvJSData);
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)(object)scriptObjectAfter).localVars;
			localVarsAfter[0] = (object)client;
			localVarsAfter[2] = (object)edvJSData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the Value of the named variable directly. A name the server cannot resolve fails
		/// when Value is read.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, VsaEngine v, string varName)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)(object)scriptObject).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Value;
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)(object)scriptObjectAfter).localVars;
			localVarsAfter[0] = (object)client;
			localVarsAfter[2] = (object)edvJSData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the variable's ValueSerialized unless its runtime type is an array. In that case
		/// it returns DBNull, which is JScript null. The type test runs through late-bound GetType
		/// and IsArray.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)(object)scriptObject).localVars;
			object value, result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArrayGetter = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData)
				.ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayGetter.obj =
				Microsoft.JScript.Convert.ToObject(
					getTypeCall.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(),
					true))
				result = System.DBNull.Value;
			else
				result = value;
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)(object)scriptObjectAfter).localVars;
			localVarsAfter[0] = (object)client;
			localVarsAfter[2] = (object)edvJSData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Returns only the Name of the variable found, either relative to edvSender or through the
		/// server.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, VsaEngine v, string varName,
			EDV.EDVServer.Variable edvSender)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)(object)scriptObject).localVars;
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Name;
			}

			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)(object)scriptObjectAfter).localVars;
			localVarsAfter[0] = (object)client;
			localVarsAfter[2] = (object)edvJSData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Needs only the client, so it reads and writes slot 0 alone. A null newName returns the
		/// variable built from source by FromModel. Otherwise client.Clone copies that variable
		/// under newName.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source,
			string newName)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((StackFrame)(object)
				scriptObject).localVars[0];
			scriptObject.GetParent();
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}

			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)scriptObjectAfter).localVars[0] = (object)client;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// A null args reuses the caller's script data. Any other value is wrapped in a new
		/// EDVJSData that is passed to the server call, and the outer slot 2 still receives the
		/// original data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)(object)scriptObject).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, args == null
				? edvJSData
				: new EDV.EDVServer.EDVJSData(args));
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)(object)scriptObjectAfter).localVars;
			localVarsAfter[0] = (object)client;
			localVarsAfter[2] = (object)edvJSData;
			scriptObjectAfter.GetParent();
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues,
			object thisObject)
		{
			object msg = default(object);

			object result = default(object);
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			string text = default(string);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)
				(object)scriptObject).localVars[2];
			scriptObject.GetParent();

			while ((text = EDV.EDVServer.EDVDebug.Pause(
					!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData,
						(object)System.DBNull.Value)
						? edvJSData.edvDebugId
						: 0L, line, localValues,
					!(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) ||
						Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value))
						? thisObject
						: @this)) != null)
			{
				// Before evaluating, the C# values are written into both the enclosing frame and
				// this helper's own slots 0 to 6, so the evaluated text can read or assign line,
				// localValues, thisObject and the other names. Afterwards they are all read back.
				try
				{
					ScriptObject scriptObjectBeforeEval = v.ScriptObjectStackTop()
						.GetParent();
					((StackFrame)(object)scriptObjectBeforeEval).localVars[2] = (object)edvJSData;
					scriptObjectBeforeEval.GetParent();
					object[] ownLocals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = (object)line;
					ownLocals[1] = (object)localValues;
					ownLocals[2] = (object)thisObject;
					ownLocals[3] = (object)text;
					ownLocals[4] = (object)msg;
					ownLocals[5] = (object)result;
					ownLocals[6] = (object)edvJSData;
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(
						(object)text, v);
					ScriptObject scriptObjectAfterEval = v.ScriptObjectStackTop().GetParent();
					edvJSData =
						(EDV.EDVServer.EDVJSData)((StackFrame)(object)scriptObjectAfterEval).localVars[2];
					scriptObjectAfterEval.GetParent();
					object[] ownLocalsAfterEval = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocalsAfterEval[0], System.TypeCode
						.Int32, false);
					localValues = ownLocalsAfterEval[1];
					thisObject = ownLocalsAfterEval[2];
					text = Microsoft.JScript.Convert.ToString(ownLocalsAfterEval[3], true);
					msg = ownLocalsAfterEval[4];
					result = ownLocalsAfterEval[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocalsAfterEval[6];
					// The evaluation result replaces whatever the evaluated text assigned to
					// localValues.
					localValues = evaluated;
				}
				catch (Exception ex)
				{
					// A failure in the evaluated text does not end the loop. The message is sent
					// to the debugger on the next pause instead.
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object)ex, v);
					localValues = "Error : " +
						Microsoft.JScript.Convert.ToString(msg, true);
				}
			}

			// Publishes the final values to the enclosing frame's slot 2 and to this helper's own
			// slots once the debugger releases.
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object)scriptObjectAfter).localVars[2] = (object)edvJSData;
			scriptObjectAfter.GetParent();
			object[] ownLocalsAfter = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			ownLocalsAfter[0] = (object)line;
			ownLocalsAfter[1] = (object)localValues;
			ownLocalsAfter[2] = (object)thisObject;
			ownLocalsAfter[3] = (object)text;
			ownLocalsAfter[4] = (object)msg;
			ownLocalsAfter[5] = (object)result;
			ownLocalsAfter[6] = (object)edvJSData;
		}
	}
}
