/*
 * Rebuilds the table held by the ".{VELDETEC}.SYNCHRO.RELATIONS" variable with its rows sorted by
 * Local and then Distant, but only while the ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.SORTDATATABLE"
 * variable reports Changing. The instance constructor links itself to a server Variable, and
 * ValueFromScript does the work. ValueFromScript pushes a JScript stack frame with 20 local slots,
 * fills the slots with the caller's context and with script functions backed by this class's
 * static methods, then runs the sort through late-bound member calls. The static helpers read the
 * client from slot 0 and the script data from slot 2 of the frame below the top, and write both
 * back afterwards. Because of this, they can only be called while ValueFromScript's frame is
 * pushed, and the frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Collections;

	/// <summary>
	/// Serializable variable handler. Its static fields keep the script text and bookkeeping
	/// values, and its instance runs that script's logic against the server's variables.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Runs once per type. It stores the script text the handler carries and its line value in
		/// the static fields below.
		/// </summary>
		static __VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.SORTDATATABLE\").Changing)\r\n{\r\n\tvar src = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Value;\r\n\tvar dest = src.Clone();\r\n\tfor(var row in src.Select(\"\",\"Local, Distant\").GetEnumerator()) {\r\n\t\tvar newRow = dest.NewRow();\r\n\t\tfor(var col in dest.Columns)\r\n\t\t\tnewRow[col] = row[col.ColumnName];\r\n\t\tdest.Rows.Add(newRow);\r\n\t}\r\n\tedvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Value = dest;\r\n}\r\n";
			_edvjsc_line = 48789;
		}

		/// <summary>
		/// Holds the script text as a string in an object-typed static field. It is assigned only
		/// by the static constructor.
		/// </summary>
		public static object _edvjsc_source;

		public const double _edvjsc_time = 1.8331867016682495e+21;

		/// <summary>
		/// Set to 48789 by the static constructor and not read anywhere in this class.
		/// </summary>
		public static int _edvjsc_line;

		/// <summary>
		/// Index of "src" in the localVars array of the frame pushed by ValueFromScript. It must
		/// match position 14 in that method's JSLocalField list.
		/// </summary>
		private const int SrcSlot = 14;

		/// <summary>
		/// Index of "dest", which holds the cloned table that receives the sorted rows. It matches
		/// position 15 of the JSLocalField list.
		/// </summary>
		private const int DestSlot = 15;

		/// <summary>
		/// Index of "row", the current source row of the outer loop. It matches position 16.
		/// </summary>
		private const int RowSlot = 16;

		/// <summary>
		/// Index of "newRow", the row being built for the destination table. It matches position
		/// 17.
		/// </summary>
		private const int NewRowSlot = 17;

		/// <summary>
		/// Index of "col", the current destination column in the inner loop. It matches position
		/// 18.
		/// </summary>
		private const int ColSlot = 18;

		/// <summary>
		/// Index of the "return value" slot, position 19. ValueFromScript returns whatever this
		/// slot holds when it finishes.
		/// </summary>
		private const int ReturnSlot = 19;

		private void InitializeFields()
		{
		}

		/// <summary>
		/// Assigns v to the inherited field me. If that value compares equal to DBNull.Value under
		/// JScript equality, the constructor returns without linking. Otherwise it sets the
		/// variable's jscObject to this handler, so the variable can reach the handler.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			if (Microsoft.JScript.Equality.JScriptEquals((object)(me = v), System.DBNull.Value))
			{
				return;
			}
			((EDV.EDVServer.Variable)me).jscObject = this;
		}

		/// <summary>
		/// Runs the sort logic for one call. It pushes a stack frame, declares the helper script
		/// functions, seeds the frame slots, and then checks Changing on the sort-table variable.
		/// If Changing is false, nothing is read or written. In either case the method returns the
		/// value in slot 19, which it clears to null and does not assign again, so the result is
		/// null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine is taken from this instance. The same engine is used for every late-bound
			// call, every conversion and for popping the frame in finally.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			object result;
			// The order of this JSLocalField array fixes the slot indices. Slots 0 to 13 hold
			// context and helpers, and slots 14 to 19 hold the script variables. FrameLocals,
			// OuterLocals, the Slot constants and the nested helpers all index by position, so
			// inserting or reordering an entry here breaks all of them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("src", typeof(object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("dest", typeof(object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("newRow", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("col", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19) }, engine);
			try
			{
				// Each declaration binds a script-visible name to the static method of this class
				// named in its third argument, with its parameter list, its local layout and its
				// function text. The resulting ScriptFunction objects are stored in slots 3 to 11
				// further down.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
"\t\t\t}", null, engine);

				// Backs edvar with Edvar. This is the helper the sort logic calls through
				// CallEdvar to look up variables by name.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
"\t\t\t}", null, engine);

				// Backs edvarlinked with EdvarLinked, which looks up a variable whose name is
				// stored as the value of another variable.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
"\t\t\t}", null, engine);

				// Backs edvarvalue with EdvarValue, which returns only the Value of the named
				// variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
"\t\t\t}", null, engine);

				// Backs edvarvalueserialized with EdvarValueSerialized, which hides array-typed
				// serialized values.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
"\t\t\t\tif (value.GetType().IsArray)\r\n" +
"\t\t\t\t\treturn null;\r\n" +
"\t\t\t\treturn value;\r\n" +
"\t\t\t}", null, engine);

				// Backs edvarname with EdvarName, which returns a variable's Name either from the
				// sender or from the server.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
"\t\t\t}", null, engine);

				// Backs edvnew with EdvNew. Its local list has no edvJSData entry because the
				// method uses only the client.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
"\t\t\t}", null, engine);

				// Backs edvcode with EdvCode, which runs code for a variable with either fresh
				// arguments or the current script data.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
"\t\t\t}", null, engine);

				// Backs edvDebugPause with EdvDebugPause. The true flag that follows the local
				// list gives this function its own stack frame. EdvDebugPause relies on that frame
				// when it reads and writes its own slots through FrameLocals.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_SORTDATATABLE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:643", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
"\t\t\t\tvar toEval : String;\r\n" +
"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
"\t\t\t}", null, engine);

				// One LateBinding per member the script touches. Each one gets its obj set just
				// before use, so it resolves the member on whatever object is current. This
				// binding reads Changing on the sort-table variable.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");

				// Reads Value from the RELATIONS variable. The result becomes src.
				Microsoft.JScript.LateBinding sourceValue = new Microsoft.JScript.LateBinding("Value");

				Microsoft.JScript.LateBinding clone = new Microsoft.JScript.LateBinding("Clone");

				Microsoft.JScript.LateBinding select = new Microsoft.JScript.LateBinding("Select");

				Microsoft.JScript.LateBinding getEnumerator = new Microsoft.JScript.LateBinding("GetEnumerator");

				Microsoft.JScript.LateBinding newRow = new Microsoft.JScript.LateBinding("NewRow");

				Microsoft.JScript.LateBinding columns = new Microsoft.JScript.LateBinding("Columns");

				Microsoft.JScript.LateBinding columnName = new Microsoft.JScript.LateBinding("ColumnName");

				Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");

				Microsoft.JScript.LateBinding add = new Microsoft.JScript.LateBinding("Add");

				// A separate Value binding is used for the write-back. It is bound to a fresh
				// lookup of the RELATIONS variable and then set, rather than reusing the read
				// binding.
				Microsoft.JScript.LateBinding targetValue = new Microsoft.JScript.LateBinding("Value");

				// The array of the frame pushed just above. Writes here are what the nested
				// helpers later see through OuterLocals.
				object[] locals = FrameLocals(engine);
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
				// Slot 12, the session, gets the client's jsObject unless the client compares
				// equal to DBNull.Value, in which case it gets null.
				locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// Slot 13, the arguments, gets the script data's Arguments under the same
				// null-like test.
				locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Clears slots 14 through 19, so every script variable, including the return slot,
				// starts as null.
				for (int slot = SrcSlot; slot <= ReturnSlot; slot++)
				{
					locals[slot] = null;
				}

				// Calls edvar with the sort-table variable's name only. It then converts the
				// result to an object so that the Changing property can be read from it
				// late-bound.
				changing.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.SORTDATATABLE"), engine);
				// Converts Changing to a Boolean. When it is false the whole rebuild is skipped
				// and RELATIONS is left untouched.
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
				{
					sourceValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS"), engine);
					locals[SrcSlot] = sourceValue.GetNonMissingValue();

					// Calls Clone on the source value with no arguments. If the source is a
					// System.Data.DataTable, this gives an empty table with the same columns, so
					// the new rows match the source by column name.
					clone.obj = Microsoft.JScript.Convert.ToObject(locals[SrcSlot], engine);
					locals[DestSlot] = clone.Call(new object[0], false, false, engine);
					locals[RowSlot] = null;

					// Calls Select with an empty filter and the sort "Local, Distant". For a
					// DataTable this returns every row, ordered by Local and then by Distant
					// within equal Local values. For example, rows (B,1), (A,2), (A,1) come back
					// as (A,1), (A,2), (B,1).
					select.obj = Microsoft.JScript.Convert.ToObject(locals[SrcSlot], engine);
					object selectedRows = select.Call(new object[] { "", "Local, Distant" }, false, false, engine);
					getEnumerator.obj = Microsoft.JScript.Convert.ToObject(selectedRows, engine);
					// Asks the selected rows for an enumerator. The result is then wrapped by
					// JScript's for-in enumeration, so the loop walks the rows in sorted order.
					object rowSource = getEnumerator.Call(new object[0], false, false, engine);

					IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowSource, engine));
					// For each source row, in sorted order, builds one new destination row and
					// appends it. If the table has no rows, the loop body never runs, and the
					// empty clone is still written back below.
					while (rowEnumerator.MoveNext())
					{
						locals[RowSlot] = rowEnumerator.Current;

						newRow.obj = Microsoft.JScript.Convert.ToObject(locals[DestSlot], engine);
						// Creates a detached row from the destination table. The row is only
						// attached when it is added to Rows after all its columns are filled.
						locals[NewRowSlot] = newRow.Call(new object[0], false, false, engine);
						locals[ColSlot] = null;

						columns.obj = Microsoft.JScript.Convert.ToObject(locals[DestSlot], engine);
						// Iterates the destination's Columns collection. This gives column
						// objects, not names, and each one is used both as the target index and as
						// the source of the column name.
						IEnumerator columnEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(columns.GetNonMissingValue(), engine));
						while (columnEnumerator.MoveNext())
						{
							locals[ColSlot] = columnEnumerator.Current;

							object targetRow = locals[NewRowSlot];
							object[] targetIndex = new object[] { locals[ColSlot] };
							// Fetches the default this object from the current top scope. The
							// indexed read below needs it as the call context.
							object thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
							object sourceRow = locals[RowSlot];
							columnName.obj = Microsoft.JScript.Convert.ToObject(locals[ColSlot], engine);
							// Reads row[col.ColumnName] by late-bound indexing, with the brackets
							// flag set. The value is taken by name from the source row, even
							// though the destination is indexed by the column object.
							object cell = Microsoft.JScript.LateBinding.CallValue(thisObject, sourceRow, new object[] { columnName.GetNonMissingValue() }, false, true, engine);
							// Stores the cell into newRow using the column object as the index.
							// Because the destination was cloned from the source, the two share
							// the same column names.
							Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(targetRow, targetIndex, cell);
						}

						rows.obj = Microsoft.JScript.Convert.ToObject(locals[DestSlot], engine);
						add.obj = Microsoft.JScript.Convert.ToObject(rows.GetNonMissingValue(), engine);
						// Appends the filled row. Rows end up in the order the enumerator produced
						// them, which is the sorted order.
						add.Call(new object[] { locals[NewRowSlot] }, false, false, engine);
					}

					// Looks up RELATIONS again and assigns dest to its Value. This replaces the
					// original table with the sorted copy only after every row has been copied.
					targetValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS"), engine);
					targetValue.SetValue(locals[DestSlot]);
				}

				result = locals[ReturnSlot];
			}
			finally
			{
				// Pops the frame pushed at the start, even if an exception is thrown. Without this
				// pop, later frame lookups on the same engine would read this call's slots.
				engine.PopScriptObject();
			}

			return result;
		}

		/// <summary>
		/// Returns the local slots of the frame on top of the engine's scope stack. The cast fails
		/// if the top scope object is not a StackFrame.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Returns the local slots of the scope one below the top. The nested helpers read the
		/// client from index 0 and the script data from index 2 of this array.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Writes the client and the script data back into slots 0 and 2 of the frame below the
		/// top. The nested helpers call this after their work, so those slots keep the values the
		/// helper used.
		/// </summary>
		private static void StoreOuterContext(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] outer = OuterLocals(engine);
			outer[0] = edvClient;
			outer[2] = edvJSData;
		}

		/// <summary>
		/// Invokes the edvar script function, late-bound, with a single name argument and the top
		/// scope's default this object. It returns what Edvar produced.
		/// </summary>
		private static object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction edvar, string varName)
		{
			object thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { varName }, false, false, engine);
		}

		/// <summary>
		/// Reads the value of the variable named by pvarlink, turns it into a string through a
		/// late-bound ToString, appends psubvar, and runs edvcode on the combined name. For
		/// example, a link value ".P" with psubvar ".Q" runs code for ".P.Q".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Resolves varName against the sender when one is given, using its indexer. Otherwise it
		/// asks the server, using the client and script data taken from the outer frame. Under
		/// JScript equality, a null-like sender takes the server path.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Follows one level of indirection. The value of the variable named varLinkName is
		/// converted to a string, and that string is then looked up as a variable name. For
		/// example, if "L" holds ".X.Y", the result is the variable ".X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Looks the variable up through the server with the outer frame's context and returns only
		/// its Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Reads ValueSerialized and checks, late-bound, whether its runtime type is an array. If
		/// it is, DBNull.Value is returned in its place; otherwise the serialized value is returned
		/// unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			{
				result = System.DBNull.Value;
			}
			else
			{
				result = value;
			}

			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns the Name of the resolved variable. It chooses between the sender's indexer and
		/// the server lookup in the same way as Edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(engine);
			string result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, it returns
		/// the client's Clone of that variable under newName instead. Only slot 0 of the outer
		/// frame is read and written back here.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(OuterLocals(engine)[0]));
			if ((object)newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
			}

			OuterLocals(engine)[0] = edvClient;
			return result;
		}

		/// <summary>
		/// Runs edvcode for pvar. A non-null args is wrapped in a new EDVJSData, and otherwise the
		/// outer frame's script data is passed through. The stored script data itself is not
		/// replaced by the wrapped arguments.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
			object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(OuterLocals(engine)[2]));

			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, pushes the current values into the outer slot 2 and into
					// this function's own slots. The evaluated text then sees, and can change, the
					// same variables.
					OuterLocals(engine)[2] = edvJSData;
					StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
					// Evaluates the debugger's text in the current engine. Any exception goes to
					// the catch below, and the loop keeps pausing.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Re-reads the script data and this function's own slots after evaluation,
					// because the evaluated text may have assigned to them. The own-slot value of
					// edvJSData is read last, so it wins.
					edvJSData = ((EDV.EDVServer.EDVJSData)(OuterLocals(engine)[2]));
					object[] own = FrameLocals(engine);
					line = (int)(Microsoft.JScript.Convert.Coerce2(own[0], System.TypeCode.Int32, false));
					thisObject = own[2];
					toEval = Microsoft.JScript.Convert.ToString(own[3], true);
					msg = own[4];
					returnValue = own[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(own[6]));
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Turns the exception into its JScript value and keeps it in msg. The string
					// shown at the next pause is "Error : " followed by that value.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}

			// After the loop ends, writes the final values back to the outer slot 2 and to this
			// function's own slots.
			OuterLocals(engine)[2] = edvJSData;
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}

		/// <summary>
		/// Writes the debug function's seven values into its own frame. The positions 0 to 6 follow
		/// the JSLocalField order given when edvDebugPause was declared: line, localValues,
		/// thisObject, toEval, msg, return value and edvJSData.
		/// </summary>
		private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] own = FrameLocals(engine);
			own[0] = line;
			own[1] = localValues;
			own[2] = thisObject;
			own[3] = toEval;
			own[4] = msg;
			own[5] = returnValue;
			own[6] = edvJSData;
		}
	}
}
