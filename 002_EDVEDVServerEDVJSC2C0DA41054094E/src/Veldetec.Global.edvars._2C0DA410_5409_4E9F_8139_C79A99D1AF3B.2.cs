/*
 * Runs a stored JScript check for one server variable. When the checking variable is scripting, or
 * the table variable is changing, it clears the constraints of the table held in the table
 * variable and sets that table's primary key from the key columns the data source reports for the
 * configured table name. ValueFromScript pushes a JScript stack frame whose 19 slots mirror its C#
 * locals and declares nested script functions. Around each late-bound call it copies its locals
 * into that frame and reads them back afterwards. The static helpers behind those script functions
 * read the client and script data from slots 0 and 2 of the frame beneath the top of the engine
 * stack, and write both back before returning.
 */
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
	/// <summary>
	/// Wraps one server variable; the static fields are set once per type by the static
	/// constructor.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable 
	{
		/// <summary>
		/// Holds the check script as JScript text. ValueFromScript does not read this field; its C#
		/// steps carry out the same logic.
		/// </summary>
		public static object _edvjsc_source;
		
		/// <summary>
		/// Being const, its value is copied into every assembly that reads it, so changing it
		/// requires rebuilding those callers.
		/// </summary>
		public const double _edvjsc_time = 1.8331867016677506E+21;

		/// <summary>
		/// Set only by the static constructor in the shown code, but as a public static field any
		/// code can overwrite it.
		/// </summary>
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once, before the first use of the type, and assigns both static fields.
		/// </summary>
		static __VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING()
		{
			// Plain concatenated literals with CRLF line breaks; editing this text does not change
			// what ValueFromScript does.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.DB.ANYTABLE.ONCHECKING\").Scripting || edvar(\".{VELDETEC}.EDVSTATS.DB.ANYTABLE\").Changing){\r\n" +
				"\tvar dataTable = edvar(\".{VELDETEC}.EDVSTATS.DB.ANYTABLE\").Value;\r\n" +
				"\tdataTable.Constraints.Clear();\r\n" +
				"\r\n" +
				"\tvar pk = edv.Data(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE\").Value).primaryKey(edvar(\".{VELDETEC}.EDVSTATS.DB.ANYTABLE.SQLSELECT.TABLENAME\").Value);\r\n" +
				"\tvar columns = \"\";\r\n" +
				"\tfor(var column in pk.Rows)\r\n" +
				"\t\tcolumns += \",\" + column[\"COLUMN_NAME\"];\r\n" +
				"\tedvTools.SetDataTablePrimaryKey(dataTable, columns);\r\n" +
				"}\r\n";
			_edvjsc_line = 2046;
		}
		
		#region - CONSTRUCTOR - 
		/// <summary>
		/// Empty, and called first by the constructor.
		/// </summary>
		private void InitializeMembers()
		{
		}

		public __VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING(EDV.EDVServer.Variable  v, EDV.EDVServer.Client edvClient) 
		{
			InitializeMembers();
			// The assignment to base.me sits inside the comparison, so me is set even when the
			// early return leaves jscObject untouched.
			if (Microsoft.JScript.Equality.JScriptEquals((object)(base.me = v), (object)System.DBNull.Value)) return;
			// Links the wrapped variable back to this object unless v JScript-equals DBNull.Value.
			base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		#endregion

		/// <summary>
		/// The HasStackFrame flag matches the frame this method pushes itself and pops in its
		/// finally block.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Every late-bound call, conversion and nested function below uses this engine.
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// C# copies of the script locals; saveLocals and loadLocals keep them in step with the
			// frame slots.
			object dataTable = null, pk = null, columns = null, column = null, returnValue = null;

			// Each field's index is its slot in the frame's localVars. saveLocals, loadLocals and
			// the static helpers address slots by number (client 0, script data 2, table 14, key
			// 15, columns 16, column 17, return value 18), so reordering these fields means
			// changing all of them.
			JSLocalField[] localFields = new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
				new JSLocalField("session", typeof(object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new JSLocalField("dataTable", typeof(object).TypeHandle, 14),
				new JSLocalField("pk", typeof(object).TypeHandle, 15),
				new JSLocalField("columns", typeof(object).TypeHandle, 16),
				new JSLocalField("column", typeof(object).TypeHandle, 17),
				new JSLocalField("return value", typeof(object).TypeHandle, 18) };
			// The new frame becomes the top of the engine's script-object stack until the finally
			// block pops it.
			StackFrame.PushStackFrameForMethod((object)this, localFields, engine);
			// All work after the push runs inside try, so the frame is popped even when a
			// late-bound call throws.
			try
			{
				// Each declaration binds a script name to a static method of this class by method
				// name. This one turns a variable's value into a text prefix, appends psubvar and
				// runs edvcode on the result.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked",
					new string[] { "pvarlink", "psubvar" },
					new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
					false, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
					(object)null, engine);

				// Every variable the check reads is reached through this function: a given sender
				// is indexed by name, otherwise the server looks the name up with the current
				// client and script data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING).TypeHandle, "edvar", "Edvar",
					new string[] { "varName", "edvSender" },
					new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
					false, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
					(object)null, engine);

				// Two lookups: the first variable's value, as a string, names the variable that is
				// returned.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked",
					new string[] { "varLinkName" },
					new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) },
					false, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
					(object)null, engine);

				// Returns the Value of the named variable.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue",
					new string[] { "varName" },
					new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) },
					false, false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
					(object)null, engine);

				// Returns the serialized value; in the static method an array value becomes
				// DBNull.Value.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized",
					new string[] { "varName" },
					new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
					false, false,
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
					(object)null, engine);

				// Returns the Name of the looked-up variable, taken from the sender when one is
				// given.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING).TypeHandle, "edvarname", "EdvarName",
					new string[] { "varName", "edvSender" },
					new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
					false, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
					(object)null, engine);

				// Builds a variable from a model, cloned by the client under newName when a name
				// is given.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING).TypeHandle, "edvnew", "EdvNew",
					new string[] { "source", "newName" },
					new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) },
					false, false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
					(object)null, engine);

				// Runs code for pvar, with new script data built from args when args is non-null,
				// otherwise with the current script data.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING).TypeHandle, "edvcode", "EdvCode",
					new string[] { "pvar", "args" },
					new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
					false, false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
					(object)null, engine);

				// Only this declaration passes true as its first flag, and only its static method
				// is marked HasStackFrame. That method reads and writes its own seven-slot frame
				// by index.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause",
					new string[] { "line", "localValues", "thisObject" },
					new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:27", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) },
					true, false,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
					(object)null, engine);

				// session is the client's jsObject, or null when edvClient JScript-equals
				// DBNull.Value.
				object session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments is the script data's Arguments, or null when edvJSData JScript-equals
				// DBNull.Value.
				object arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Nested script functions read and write the locals through the current stack frame.
				System.Action saveLocals = delegate
				{
					// Writes all 19 C# values into the top frame, so script code, and the static
					// helpers that read this frame as their parent, see current values.
					object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					frameLocals[0] = edvClient;
					frameLocals[1] = edvSender;
					frameLocals[2] = edvJSData;
					frameLocals[3] = edvcodelinked;
					frameLocals[4] = edvar;
					frameLocals[5] = edvarlinked;
					frameLocals[6] = edvarvalue;
					frameLocals[7] = edvarvalueserialized;
					frameLocals[8] = edvarname;
					frameLocals[9] = edvnew;
					frameLocals[10] = edvcode;
					frameLocals[11] = edvDebugPause;
					frameLocals[12] = session;
					frameLocals[13] = arguments;
					frameLocals[14] = dataTable;
					frameLocals[15] = pk;
					frameLocals[16] = columns;
					frameLocals[17] = column;
					frameLocals[18] = returnValue;
				};
				System.Action loadLocals = delegate
				{
					// Copies back only the slots script code may change; slots 3 to 11 are
					// skipped, so the C# function objects stay as declared above.
					object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frameLocals[0];
					edvSender = (EDV.EDVServer.Variable)frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
					session = frameLocals[12];
					arguments = frameLocals[13];
					dataTable = frameLocals[14];
					pk = frameLocals[15];
					columns = frameLocals[16];
					column = frameLocals[17];
					returnValue = frameLocals[18];
				};
				System.Func<string, object> callEdvar = delegate(string varName)
				{
					// The save before and load after the late-bound call let the Edvar helper read
					// current values from slots 0 and 2, and let any value it writes there reach
					// the C# locals.
					saveLocals();
					object defaultThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
					// Only the name is passed. For example, passing
					// ".{VELDETEC}.EDVSTATS.DB.ANYTABLE" returns the table variable.
					object found = LateBinding.CallValue(defaultThis, (object)edvar, new object[] { varName }, false, false, engine);
					loadLocals();
					return found;
				};
				System.Func<object, string, object> getMember = delegate(object target, string memberName)
				{
					// Reads a named property late-bound, after converting the target to a JScript
					// object; unlike callMember, it is not wrapped in saveLocals/loadLocals.
					LateBinding member = new LateBinding(memberName);
					member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
					return member.GetNonMissingValue();
				};
				System.Func<object, string, object[], object> callMember = delegate(object target, string memberName, object[] callArguments)
				{
					// Calls a named method late-bound, wrapped in saveLocals/loadLocals because
					// the call may run script code that uses the frame.
					LateBinding member = new LateBinding(memberName);
					member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
					saveLocals();
					object called = member.Call(callArguments, false, false, engine);
					loadLocals();
					return called;
				};

				// ToBoolean applies JScript truthiness, and || short-circuits, so Changing on the
				// table variable is read only when Scripting is falsy. When both are falsy the
				// table is left unchanged and only the final saveLocals runs.
				if (Microsoft.JScript.Convert.ToBoolean(getMember(callEdvar(".{VELDETEC}.EDVSTATS.DB.ANYTABLE.ONCHECKING"), "Scripting"), true)
					|| Microsoft.JScript.Convert.ToBoolean(getMember(callEdvar(".{VELDETEC}.EDVSTATS.DB.ANYTABLE"), "Changing"), true))
				{
					// This value must be a System.Data.DataTable or null; otherwise the cast
					// before SetDataTablePrimaryKey throws InvalidCastException.
					dataTable = getMember(callEdvar(".{VELDETEC}.EDVSTATS.DB.ANYTABLE"), "Value");
					// Removes the table's existing constraints before the new key is set.
					callMember(getMember(dataTable, "Constraints"), "Clear", new object[0]);

					object dataSource = getMember(callEdvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE"), "Value");
					// JSCVariable.edv is a static member of the base type; Data receives the data
					// source value, and primaryKey is then called on its result.
					object data = callMember(JSCVariable.edv, "Data", new object[] { dataSource });
					object tableName = getMember(callEdvar(".{VELDETEC}.EDVSTATS.DB.ANYTABLE.SQLSELECT.TABLENAME"), "Value");
					// pk's Rows are enumerated next, one row for each key column name read below.
					pk = callMember(data, "primaryKey", new object[] { tableName });

					// columns restarts from an empty string on every run, so names never carry
					// over from an earlier check.
					columns = "";
					column = null;
					// ToForInObject and JScriptGetEnumerator give JScript for-in semantics over
					// pk.Rows.
					System.Collections.IEnumerator rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(getMember(pk, "Rows"), engine));
					while (rows.MoveNext())
					{
						column = rows.Current;
						// The text gathered so far is captured before the save/load around the
						// index read, and is then used for the append.
						string columnsSoFar = Microsoft.JScript.Convert.ToString(columns, true);
						saveLocals();
						object defaultThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
						// With the brackets flag set to true, CallValue performs
						// column["COLUMN_NAME"] as an index read, not as a method call.
						string columnName = Microsoft.JScript.Convert.ToString(LateBinding.CallValue(defaultThis, column, new object[] { "COLUMN_NAME" }, false, true, engine), true);
						loadLocals();
						// Plus.DoOp applies JScript +, concatenation here. Each row adds a comma
						// and then a name, so key columns ID and CODE give ",ID,CODE" with a
						// leading comma, and no rows leave the empty string.
						columns = Plus.DoOp((object)columnsSoFar, (object)string.Concat(",", columnName));
					}

					saveLocals();
					// The gathered text is passed as it stands, leading comma included.
					EDV.edvTools.SetDataTablePrimaryKey((System.Data.DataTable)dataTable, Microsoft.JScript.Convert.ToString(columns, true));
					loadLocals();
				}
				// Leaves every final value in the frame just before it is popped.
				saveLocals();
			}
			finally
			{
				// Pairs with PushStackFrameForMethod at the start of this method.
				engine.PopScriptObject();
			}
			// returnValue starts as null and changes only when loadLocals copies slot 18 back, so
			// this returns whatever script code left in that slot.
			return returnValue;
		}

		/// <summary>
		/// The runtime passes the this object and the engine ahead of the script arguments. For
		/// example, if pvarlink holds ".A" and psubvar is ".B", edvcode runs for ".A.B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object thisObject, VsaEngine v, string pvarlink, string psubvar) 
		{
			// The parent frame is the one ValueFromScript pushed, where slot 0 holds the client
			// and slot 2 the script data.
			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			LateBinding toStringCall = new LateBinding("ToString");
			// ToString is called late-bound on the linked variable's Value, so any object type
			// yields text.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);

			// Fetches the parent frame again after the calls and restores slots 0 and 2 to their
			// values at entry, overwriting anything the calls wrote there.
			object[] restoredLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			restoredLocals[0] = edvClient;
			restoredLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Looks the name up on the sender when one is given, otherwise on the server with the
		/// client and script data from the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(System.Object thisObject, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) 
		{
			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			EDV.EDVInterfaces.IVariable result;
			// JScript equality also treats undefined as equal to null, so such a sender sends the
			// lookup to the server.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
				result = edvSender[varName];
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

			// Restores slots 0 and 2 of the parent frame before returning.
			object[] restoredLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			restoredLocals[0] = edvClient;
			restoredLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// For example, if the variable named varLinkName holds ".X.Y", the variable ".X.Y" is
		/// returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object thisObject, VsaEngine v, string varLinkName) 
		{
			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The first variable's Value, turned into text by a late-bound ToString, is the name
			// of the second lookup.
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);

			// Restores slots 0 and 2 of the parent frame to the values read at entry.
			object[] restoredLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			restoredLocals[0] = edvClient;
			restoredLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns the named variable's Value, using the client and script data from the parent
		/// frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValue(System.Object thisObject, VsaEngine v, string varName) 
		{
			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

			// Restores slots 0 and 2 of the parent frame before returning.
			object[] restoredLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			restoredLocals[0] = edvClient;
			restoredLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns the named variable's serialized value, with arrays replaced by DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValueSerialized(System.Object thisObject, VsaEngine v, string varName) 
		{
			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// Reads value.GetType().IsArray late-bound, through two LateBinding objects.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			// A string value passes through unchanged; any array, such as a byte array, becomes
			// DBNull.Value.
			object result = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? (object)System.DBNull.Value : value;

			// Restores slots 0 and 2 of the parent frame before returning.
			object[] restoredLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			restoredLocals[0] = edvClient;
			restoredLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns the looked-up variable's Name, indexing the sender when it is not JScript-equal
		/// to null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarName(System.Object thisObject, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) 
		{
			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			string result;
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
				result = edvSender[varName].Name;
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;

			// Restores slots 0 and 2 of the parent frame before returning.
			object[] restoredLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			restoredLocals[0] = edvClient;
			restoredLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Reads and restores only slot 0, the client; the script data is not used.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object thisObject, VsaEngine v, object source, string newName) 
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];

			EDV.EDVInterfaces.IVariable result;
			// With no name, the variable built from the model is returned as it is; otherwise the
			// client clones it under newName.
			if ((object)newName == null)
				result = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);

			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return result;
		}

		/// <summary>
		/// Runs code for pvar through the server with the client from the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object thisObject, VsaEngine v, object pvar, object args) 
		{
			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			// A non-null args is wrapped in new script data; a null args keeps the caller's script
			// data from slot 2.
			object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);

			// Restores slots 0 and 2 of the parent frame before returning.
			object[] restoredLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			restoredLocals[0] = edvClient;
			restoredLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Unlike the other helpers, this method uses both its own frame (slots 0 to 6: line,
		/// localValues, thisObject, toEval, msg, return value, edvJSData) and its parent's.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object thisObject, VsaEngine v, int line, object localValues, object debugThisObject) 
		{
			object msg = null, returnValue = null;
			// The debug id sent to Pause comes from the caller's script data.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;

			// Loops for as long as Pause returns text to evaluate. The id is 0 when edvJSData
			// JScript-equals DBNull.Value, and the runtime's thisObject stands in when
			// debugThisObject is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(debugThisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(debugThisObject, (object)System.DBNull.Value)) ? debugThisObject : thisObject)) != null)
			{
				try
				{
					((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					// Writes the locals into this method's own frame, so evaluated text can read
					// and assign them by name.
					object[] ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = (object)line;
					ownLocals[1] = localValues;
					ownLocals[2] = debugThisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;

					// Evaluates the returned text in the engine's current scope.
					object evaluated = Eval.JScriptEvaluate((object)toEval, v);

					// Reads everything back in the same slot order, picking up any assignments the
					// evaluated text made.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					// Coerce2 turns the slot back into an Int32, whatever JScript value the text
					// left there.
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					debugThisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The evaluation result replaces localValues, even if the text assigned that
					// variable, and is what the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failed evaluation does not end the loop: the JScript exception value
					// becomes the text "Error : " followed by the message, and that text goes to
					// the next Pause call.
					msg = Try.JScriptExceptionValue((object)exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}

			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// After Pause returns null, the final values are left in both frames.
			object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = (object)line;
			finalLocals[1] = localValues;
			finalLocals[2] = debugThisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
