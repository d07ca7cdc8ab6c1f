/*
 * Handles the VALIDATE flag under .{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS by syncing
 * rows of the RELATIONS value with the CLIENTRELATIONS value, doing every member access through
 * JScript late binding. ValueFromScript pushes a JScript stack frame whose local slots, named by
 * the Slot constants, hold the client, sender, script data, the nested script functions and the
 * working values. UpdateRelation, CopyFromFirstSourceRow and ColumnValue read and write those same
 * slots, so they only work while that frame is on the engine stack. A first pass updates or
 * removes the client's existing relation rows, a second pass adds or updates relation rows from
 * each client column, and then the flag is set back to false.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using EDV.EDVServer.EDVJSC;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	
	/// <summary>
	/// Runs as the JScript handler for one server variable. The constructor links the instance to
	/// that variable, and ValueFromScript does the sync work.
	/// </summary>
	[Serializable()]public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING : JSCVariable
	{
		public static System.Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VALIDATE\").Changing)\x0D\x0A{\x0D\x0A\tvar source = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS\").Value;\x0D\x0A\tvar dest = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Value;\x0D\x0A\tvar client = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value;\x0D\x0A\tvar local = edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value;\x0D\x0A\t\x0D\x0A\tfor(var row in edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Select(\"Local LIKE \'\" + client + \".%\'\", \"Local\")) {\x0D\x0A\t\tvar srcRow = source.Select(\"Local LIKE \'\" + client + \".%\'\");\x0D\x0A\t\tif (srcRow.Length == 0)\x0D\x0A\t\t\tdest.Remove(row);\x0D\x0A\t\telse {\x0D\x0A\t\t\trow[\"Media\"] = srcRow[0][\"Media \" + row[\"Distant\"]];\x0D\x0A\t\t\trow[\"Follow\"] = srcRow[0][\"Follow \" + row[\"Distant\"]];\x0D\x0A\t\t\trow[\"Directions\"] = srcRow[0][\"Directions \" + row[\"Distant\"]];\x0D\x0A\t\t\tif(srcRow[0].IsNull([row[\"Distant\"]]) || !Boolean(srcRow[0][row[\"Distant\"]]))\x0D\x0A\t\t\t\trow[\"Enabled\"] = false;\x0D\x0A\t\t\telse\x0D\x0A\t\t\t\trow[\"Enabled\"] = true;\x0D\x0A\t\t}\x0D\x0A\t}\x0D\x0A\x0D\x0A\t\x0D\x0A\tfor(var row in edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS\").Select(\"Local LIKE \'\" + client + \".%\'\", \"Local\")) {\x0D\x0A\t\tvar nCol : int = 0;\x0D\x0A\t\tfor(var col in source.Columns) {\x0D\x0A\t\t\tif (nCol++ >= 2 && !col.ColumnName.Contains(\" \")) {\x0D\x0A\t\t\t\tvar destRow = dest.Select(\"Local = \'\" + row[\"Local\"] + \"\'\"\x0D\x0A\t\t\t\t\t\t\t\t+ \" AND Distant = \'\" + col.ColumnName + \"\'\");\x0D\x0A\t\t\t\tif (destRow.Length == 0){\x0D\x0A\t\t\t\t\tif (!row.IsNull(col) || Boolean(row[col])) {\x0D\x0A\t\t\t\t\t\tvar newRow = dest.NewRow();\x0D\x0A\t\t\t\t\t\tnewRow[\"Local\"] = row[\"Local\"];\x0D\x0A\x0D\x0A\t\t\t\t\t\tnewRow[\"Distant\"] = col.ColumnName;\x0D\x0A\t\t\t\t\t\tnewRow[\"Enabled\"] = true;\x0D\x0A\t\t\t\t\t\tnewRow[\"Media\"] = row[\"Media \" + col.ColumnName];\x0D\x0A\t\t\t\t\t\tnewRow[\"Follow\"] = row[\"Follow \" + col.ColumnName];\x0D\x0A\t\t\t\t\t\tnewRow[\"Directions\"] = row[\"Directions \" + col.ColumnName];\x0D\x0A\t\t\t\t\t\tdest.Rows.Add(newRow);\x0D\x0A\t\t\t\t\t}\x0D\x0A\t\t\t\t}\x0D\x0A\t\t\t\telse {\x0D\x0A\t\t\t\t\tdestRow[0][\"Enabled\"] = row[col];\x0D\x0A\t\t\t\t\tdestRow[0][\"Media\"] = row[\"Media \" + col.ColumnName];\x0D\x0A\t\t\t\t\tdestRow[0][\"Follow\"] = row[\"Follow \" + col.ColumnName];\x0D\x0A\t\t\t\t\tdestRow[0][\"Directions\"] = row[\"Directions \" + col.ColumnName];\x0D\x0A\t\t\t\t}\x0D\x0A\t}\t}\t}\x0D\x0A\tedvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VALIDATE\").Value = false;\x0D\x0A}\x0D\x0A";
		
		public const System.Double _edvjsc_time = 1.8331867016682395e+21;
		
		public static System.Int32 _edvjsc_line = 49966;
		
		/// <summary>
		/// Indexes into the localVars array of the frame pushed in ValueFromScript. Each value
		/// equals the position of the JSLocalField with the same name in that frame. Slots 3 to 11
		/// hold the nested script functions and are written by literal index.
		/// </summary>
		private const int SlotEdvClient = 0;
		private const int SlotEdvSender = 1;
		private const int SlotEdvJSData = 2;
		private const int SlotSession = 12;
		private const int SlotArguments = 13;
		private const int SlotSource = 14;
		private const int SlotDest = 15;
		private const int SlotClient = 16;
		private const int SlotLocal = 17;
		private const int SlotRow = 18;
		private const int SlotSrcRow = 19;
		private const int SlotNCol = 20;
		private const int SlotCol = 21;
		private const int SlotDestRow = 22;
		private const int SlotNewRow = 23;
		private const int SlotReturnValue = 24;
		
		private void InitializeScript()
		{
		}
		
		/// <summary>
		/// Binds this handler to variable v and registers it as that variable's jscObject.
		/// edvClient is not used here.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeScript();
			// base.me is assigned before the test. A v that JScript equality treats as equal to
			// DBNull.Value ends the constructor before the link on the next line is made.
			if (Equality.JScriptEquals((System.Object)(base.me = v), System.DBNull.Value)) return ;
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method keeps its locals in a
		/// StackFrame rather than in CLR locals, which is why the body works through the locals
		/// array.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine comes from the JSCVariable base through INeedEngine. Every late-bound
			// call below needs it.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			System.Object returnValue = null;
			// Pushes a frame with 25 slots, numbered 0 to 24 in the order listed. The Slot
			// constants and the literal indexes 3 to 11 below must stay in step with this list.
			// The nested functions find edvClient at slot 0 and edvJSData at slot 2.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(System.Object).TypeHandle, 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField("source", typeof(System.Object).TypeHandle, 14), new JSLocalField("dest", typeof(System.Object).TypeHandle, 15), new JSLocalField("client", typeof(System.Object).TypeHandle, 16), new JSLocalField("local", typeof(System.Object).TypeHandle, 17), new JSLocalField("row", typeof(System.Object).TypeHandle, 18), new JSLocalField("srcRow", typeof(System.Object).TypeHandle, 19), new JSLocalField("nCol", typeof(System.Int32).TypeHandle, 20), new JSLocalField("col", typeof(System.Object).TypeHandle, 21), new JSLocalField("destRow", typeof(System.Object).TypeHandle, 22), new JSLocalField("newRow", typeof(System.Object).TypeHandle, 23), new JSLocalField("return value", typeof(System.Object).TypeHandle, 24)}, engine);
			// The try/finally pops the frame pushed above even when a late-bound call throws, so
			// the engine's script object stack stays balanced.
			try
			{
				// Each of the following declarations builds a ScriptFunction for one of the static
				// edv* methods below, giving its parameter list, its locals and its JScript text.
				// Storing them in slots 3 to 11 lets code running in this frame resolve them by
				// name.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\x0D\x0A\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\x0D\x0A\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING).TypeHandle, "edvar", "edvar", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\x0D\x0A\t\t\t\tif (edvSender != undefined) return edvSender[varName];\x0D\x0A\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\x0D\x0A\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\x0D\x0A\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\x0D\x0A\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\x0D\x0A\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\x0D\x0A\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\x0D\x0A\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\x0D\x0A\t\t\t\tif (value.GetType().IsArray)\x0D\x0A\t\t\t\t\treturn null;\x0D\x0A\t\t\t\treturn value;\x0D\x0A\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING).TypeHandle, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\x0D\x0A\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\x0D\x0A\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\x0D\x0A\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING).TypeHandle, "edvnew", "edvnew", new String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\x0D\x0A\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\x0D\x0A\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\x0D\x0A\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING).TypeHandle, "edvcode", "edvcode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\x0D\x0A\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\x0D\x0A\t\t\t}", null, engine);
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VALIDATE_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:658", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\x0D\x0A\t\t\t\tvar toEval : String;\x0D\x0A\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\x0D\x0A\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \x0D\x0A\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\x0D\x0A\t\t\t}", null, engine);
				
				// session takes edvClient.jsObject unless edvClient compares equal to DBNull.Value
				// under JScript equality. In that case it is null.
				System.Object session = !Equality.JScriptEquals((System.Object)edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
				// arguments follows the same rule with edvJSData.Arguments.
				System.Object arguments = !Equality.JScriptEquals((System.Object)edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
				
				// The frame pushed above is now on top of the stack. Its localVars array is filled
				// in the order of the JSLocalField list.
				System.Object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[SlotEdvClient] = edvClient;
				locals[SlotEdvSender] = edvSender;
				locals[SlotEdvJSData] = edvJSData;
				locals[3] = edvcodelinked;
				locals[4] = edvar;
				locals[5] = edvarlinked;
				locals[6] = edvarvalue;
				locals[7] = edvarvalueserialized;
				locals[8] = edvarname;
				locals[9] = edvnew;
				locals[10] = edvcode;
				locals[11] = edvDebugPause;
				locals[SlotSession] = session;
				locals[SlotArguments] = arguments;
				// The working slots start out null, and nCol starts at 0. The helper methods read
				// them through the same array.
				locals[SlotSource] = null;
				locals[SlotDest] = null;
				locals[SlotClient] = null;
				locals[SlotLocal] = null;
				locals[SlotRow] = null;
				locals[SlotSrcRow] = null;
				locals[SlotNCol] = 0;
				locals[SlotCol] = null;
				locals[SlotDestRow] = null;
				locals[SlotNewRow] = null;
				locals[SlotReturnValue] = null;
				
				// edvar is called with one argument, so its edvSender parameter is missing and the
				// variable is looked up through edvServer.edvar.
				System.Object validate = CallScript(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VALIDATE", engine);
				// All the sync work runs only while the VALIDATE variable reports Changing as
				// true. Otherwise the method returns straight away with slot 24, which is still
				// null.
				if (Microsoft.JScript.Convert.ToBoolean(Member(validate, "Changing", engine), true))
				{
					// source is the CLIENTRELATIONS value, whose columns drive the second pass.
					// dest is the RELATIONS value that gets its rows added, updated or removed.
					locals[SlotSource] = Member(CallScript(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS", engine), "Value", engine);
					locals[SlotDest] = Member(CallScript(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS", engine), "Value", engine);
					// client is the value of SYSTEM.POSTE.CHAI.CLIENT. ClientFilter uses it to
					// limit both passes to that client's rows.
					locals[SlotClient] = Member(CallScript(edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT", engine), "Value", engine);
					locals[SlotLocal] = Member(CallScript(edvar, ".{VELDETEC}.SYSTEM.POSTE.KEY", engine), "Value", engine);
					locals[SlotRow] = null;
					
					// Select is called on the RELATIONS variable object, with a client filter and
					// the sort key "Local". For example, client "C1" gives the filter "Local LIKE
					// 'C1.%'".
					System.Collections.IEnumerator relationRows = Enumerate(Invoke(CallScript(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS", engine), "Select", new System.Object[] {ClientFilter(locals), "Local"}, engine), engine);
					while (relationRows.MoveNext())
					{
						// The current relation row goes into slot 18, because
						// CopyFromFirstSourceRow and the code below read it from there.
						locals[SlotRow] = relationRows.Current;
						// Looks up the source rows whose Local equals this relation row's Local.
						// For example, Local "C1.7" gives the filter "Local = 'C1.7'".
						locals[SlotSrcRow] = Invoke(locals[SlotSource], "Select", new System.Object[] {string.Concat("Local = '", Microsoft.JScript.Convert.ToString(Item(DefaultThis(engine), locals[SlotRow], "Local", engine), true), "'")}, engine);
						// A relation row that has no matching source row is removed from dest.
						if (Equality.JScriptEquals(Member(locals[SlotSrcRow], "Length", engine), 0))
						{
							Invoke(locals[SlotDest], "Remove", new System.Object[] {locals[SlotRow]}, engine);
						}
						else
						{
							// The three calls copy "Media <Distant>", "Follow <Distant>" and
							// "Directions <Distant>" from the first source row into the relation
							// row's Media, Follow and Directions.
							CopyFromFirstSourceRow(locals, "Media", engine);
							CopyFromFirstSourceRow(locals, "Follow", engine);
							CopyFromFirstSourceRow(locals, "Directions", engine);
							
							System.Object firstSourceRow = Item(DefaultThis(engine), locals[SlotSrcRow], 0, engine);
							// Calls IsNull on the first source row, passing the row's Distant
							// value wrapped in a one-element JScript array literal.
							System.Object isNull = Invoke(firstSourceRow, "IsNull", new System.Object[] {Globals.ConstructArrayLiteral(new System.Object[] {Item(DefaultThis(engine), locals[SlotRow], "Distant", engine)})}, engine);
							// Enabled defaults to false and stays false when IsNull is truthy.
							bool enabled = false;
							if (!Microsoft.JScript.Convert.ToBoolean(isNull, true))
							{
								System.Object srcRow = locals[SlotSrcRow];
								System.Object firstRow = Item(DefaultThis(engine), locals[SlotSrcRow], 0, engine);
								// Reads the first source row's cell under the Distant column and
								// coerces it through JScript Boolean. For example, a Distant of
								// "B" reads firstRow["B"].
								enabled = GlobalObject.Boolean.Invoke(Item(srcRow, firstRow, Item(DefaultThis(engine), locals[SlotRow], "Distant", engine), engine));
							}
							// Writes the computed flag into the relation row's Enabled cell.
							LateBinding.SetIndexedPropertyValueStatic(locals[SlotRow], new System.Object[] {"Enabled"}, enabled);
						}
					}
					// Clears the row slot so the second pass starts without a stale row.
					locals[SlotRow] = null;
					
					// The second pass walks the CLIENTRELATIONS rows with the same client filter,
					// sorted by Local.
					System.Collections.IEnumerator clientRows = Enumerate(Invoke(CallScript(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS", engine), "Select", new System.Object[] {ClientFilter(locals), "Local"}, engine), engine);
					while (clientRows.MoveNext())
					{
						locals[SlotRow] = clientRows.Current;
						// nCol and col are reset for each row, so the column count starts again at
						// 0 every time.
						locals[SlotNCol] = 0;
						locals[SlotCol] = null;
						// Walks the columns of the source value captured earlier, not those of the
						// enumerated row itself.
						System.Collections.IEnumerator columns = Enumerate(Member(locals[SlotSource], "Columns", engine), engine);
						while (columns.MoveNext())
						{
							locals[SlotCol] = columns.Current;
							// The value read here is the column's index. The slot then gets index
							// plus 1, and checked arithmetic throws OverflowException instead of
							// wrapping.
							int nCol = (int)Microsoft.JScript.Convert.Coerce2(locals[SlotNCol], TypeCode.Int32, false);
							locals[SlotNCol] = checked(nCol + 1);
							// Skips the first two columns and every column whose name contains a
							// space, such as "Media B". For columns [c0, c1, "B", "Media B"], only
							// "B" at index 2 reaches UpdateRelation.
							if (nCol >= 2 && !Microsoft.JScript.Convert.ToBoolean(Invoke(Member(locals[SlotCol], "ColumnName", engine), "Contains", new System.Object[] {" "}, engine), true))
							{
								// UpdateRelation takes the current row, column and dest from slots
								// 18, 21 and 15.
								UpdateRelation(locals, engine);
							}
						}
					}
					
					// The late-bound Value property is set to false on the VALIDATE variable only
					// after both passes finish.
					LateBinding validateValue = new LateBinding("Value");
					validateValue.obj = Microsoft.JScript.Convert.ToObject(CallScript(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VALIDATE", engine), engine);
					validateValue.SetValue(false);
				}
				// In this method, slot 24 is only ever set to null, so the value returned here is
				// the one held in that slot.
				returnValue = locals[SlotReturnValue];
			}
			finally
			{
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Syncs dest with one (row, column) cell of CLIENTRELATIONS, using slots 15, 18 and 21. If
		/// no dest row matches, it may add one. If rows match, it updates the first of them.
		/// </summary>
		private static void UpdateRelation(System.Object[] locals, VsaEngine engine)
		{
			System.Object dest = locals[SlotDest];
			// Builds a filter on both keys. For example, Local "C1.7" and column "B" give "Local =
			// 'C1.7' AND Distant = 'B'".
			string filter = string.Concat(new string[] {"Local = '", Microsoft.JScript.Convert.ToString(Item(DefaultThis(engine), locals[SlotRow], "Local", engine), true), "'", " AND Distant = '", Microsoft.JScript.Convert.ToString(Member(locals[SlotCol], "ColumnName", engine), true), "'"});
			// The result goes into slot 22, so the rest of this method reads the matched rows from
			// there.
			locals[SlotDestRow] = Invoke(dest, "Select", new System.Object[] {filter}, engine);
			if (Equality.JScriptEquals(Member(locals[SlotDestRow], "Length", engine), 0))
			{
				System.Object isNull = Invoke(locals[SlotRow], "IsNull", new System.Object[] {locals[SlotCol]}, engine);
				// A new relation row is added when the cell is not null, or when JScript Boolean
				// of the cell is true.
				if (!Microsoft.JScript.Convert.ToBoolean(isNull, true) || GlobalObject.Boolean.Invoke(Item(DefaultThis(engine), locals[SlotRow], locals[SlotCol], engine)))
				{
					// The new row is built with dest.NewRow and becomes part of dest only through
					// Rows.Add at the end.
					locals[SlotNewRow] = Invoke(locals[SlotDest], "NewRow", new System.Object[0], engine);
					System.Object newRow = locals[SlotNewRow];
					LateBinding.SetIndexedPropertyValueStatic(newRow, new System.Object[] {"Local"}, Item(DefaultThis(engine), locals[SlotRow], "Local", engine));
					LateBinding.SetIndexedPropertyValueStatic(locals[SlotNewRow], new System.Object[] {"Distant"}, Member(locals[SlotCol], "ColumnName", engine));
					// A newly added relation always starts with Enabled set to true.
					LateBinding.SetIndexedPropertyValueStatic(locals[SlotNewRow], new System.Object[] {"Enabled"}, true);
					newRow = locals[SlotNewRow];
					// ColumnValue reads the "<prefix> <column>" cell of the current row. For
					// example, column "B" gives "Media B".
					LateBinding.SetIndexedPropertyValueStatic(newRow, new System.Object[] {"Media"}, ColumnValue(locals, "Media", engine));
					newRow = locals[SlotNewRow];
					LateBinding.SetIndexedPropertyValueStatic(newRow, new System.Object[] {"Follow"}, ColumnValue(locals, "Follow", engine));
					newRow = locals[SlotNewRow];
					LateBinding.SetIndexedPropertyValueStatic(newRow, new System.Object[] {"Directions"}, ColumnValue(locals, "Directions", engine));
					// Rows.Add is called on dest's Rows member. Until this call runs, the new row
					// is not in dest.
					Invoke(Member(locals[SlotDest], "Rows", engine), "Add", new System.Object[] {locals[SlotNewRow]}, engine);
				}
			}
			else
			{
				// Only the first matching dest row is updated, even when several rows share the
				// same Local and Distant.
				System.Object firstDestRow = Item(DefaultThis(engine), locals[SlotDestRow], 0, engine);
				// Enabled receives the raw cell value of the current column, with no Boolean
				// coercion, unlike the first pass.
				LateBinding.SetIndexedPropertyValueStatic(firstDestRow, new System.Object[] {"Enabled"}, Item(DefaultThis(engine), locals[SlotRow], locals[SlotCol], engine));
				// The first row is read again from slot 22 before each write. Every access goes
				// through the late-bound indexer.
				firstDestRow = Item(DefaultThis(engine), locals[SlotDestRow], 0, engine);
				LateBinding.SetIndexedPropertyValueStatic(firstDestRow, new System.Object[] {"Media"}, ColumnValue(locals, "Media", engine));
				firstDestRow = Item(DefaultThis(engine), locals[SlotDestRow], 0, engine);
				LateBinding.SetIndexedPropertyValueStatic(firstDestRow, new System.Object[] {"Follow"}, ColumnValue(locals, "Follow", engine));
				firstDestRow = Item(DefaultThis(engine), locals[SlotDestRow], 0, engine);
				LateBinding.SetIndexedPropertyValueStatic(firstDestRow, new System.Object[] {"Directions"}, ColumnValue(locals, "Directions", engine));
			}
		}
		
		/// <summary>
		/// Copies the cell "&lt;column&gt; &lt;Distant&gt;" of the first source row in slot 19 into
		/// the same-named column of the relation row in slot 18. For example, column "Follow" with
		/// Distant "B" reads "Follow B" and writes "Follow".
		/// </summary>
		private static void CopyFromFirstSourceRow(System.Object[] locals, string column, VsaEngine engine)
		{
			System.Object row = locals[SlotRow];
			System.Object srcRow = locals[SlotSrcRow];
			System.Object firstRow = Item(DefaultThis(engine), locals[SlotSrcRow], 0, engine);
			string distant = Microsoft.JScript.Convert.ToString(Item(DefaultThis(engine), locals[SlotRow], "Distant", engine), true);
			// The source array in slot 19 is passed as the this object, and its first row is
			// indexed with the built key.
			System.Object value = Item(srcRow, firstRow, string.Concat(column + " ", distant), engine);
			LateBinding.SetIndexedPropertyValueStatic(row, new System.Object[] {column}, value);
		}
		
		/// <summary>
		/// Reads the current row's cell named prefix, a space, then the current column's
		/// ColumnName. For example, "Directions" and "B" give "Directions B".
		/// </summary>
		private static System.Object ColumnValue(System.Object[] locals, string prefix, VsaEngine engine)
		{
			System.Object thisObject = DefaultThis(engine);
			System.Object row = locals[SlotRow];
			string key = string.Concat(prefix + " ", Microsoft.JScript.Convert.ToString(Member(locals[SlotCol], "ColumnName", engine), true));
			// The last two flags ask CallValue for an indexed access (bracket form) rather than a
			// call.
			return LateBinding.CallValue(thisObject, row, new System.Object[] {key}, false, true, engine);
		}
		
		/// <summary>
		/// Builds the LIKE filter that keeps Local values starting with the client value followed
		/// by a dot. For example, "C1" gives "Local LIKE 'C1.%'".
		/// </summary>
		private static string ClientFilter(System.Object[] locals)
		{
			return string.Concat("Local LIKE '", Microsoft.JScript.Convert.ToString(locals[SlotClient], true), ".%'");
		}
		
		/// <summary>
		/// Returns the default this object of the activation object on top of the engine stack.
		/// During ValueFromScript, that is the frame pushed there.
		/// </summary>
		private static System.Object DefaultThis(VsaEngine engine)
		{
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}
		
		/// <summary>
		/// Calls a ScriptFunction with one argument through late binding. Any further parameters of
		/// the function are left missing.
		/// </summary>
		private static System.Object CallScript(ScriptFunction function, System.Object argument, VsaEngine engine)
		{
			return LateBinding.CallValue(DefaultThis(engine), function, new System.Object[] {argument}, false, false, engine);
		}
		
		/// <summary>
		/// Reads a named property or field from target after converting target to a JScript object.
		/// GetNonMissingValue returns the member's value.
		/// </summary>
		private static System.Object Member(System.Object target, string name, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}
		
		/// <summary>
		/// Calls a named method on target with args through late binding and returns the method's
		/// result.
		/// </summary>
		private static System.Object Invoke(System.Object target, string name, System.Object[] args, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}
		
		/// <summary>
		/// Indexes target with key, for example row["Local"] or rows[0]. The two flags select
		/// bracket access without construction.
		/// </summary>
		private static System.Object Item(System.Object thisObject, System.Object target, System.Object key, VsaEngine engine)
		{
			return LateBinding.CallValue(thisObject, target, new System.Object[] {key}, false, true, engine);
		}
		
		/// <summary>
		/// Turns a value into the enumerator used by a JScript for-in loop. ValueFromScript walks
		/// rows and columns with it.
		/// </summary>
		private static System.Collections.IEnumerator Enumerate(System.Object value, VsaEngine engine)
		{
			return ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(value, engine));
		}
		
		/// <summary>
		/// Runs when script calls edvcodelinked. It reads the named variable's value as a string,
		/// appends psubvar, and passes the result to edvServer.edvcode. For example, a value ".A"
		/// and a psubvar ".B" run ".A.B".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object This, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// edvClient and edvJSData come from slots 0 and 2 of the frame just below the stack
			// top. That frame must be the one laid out in ValueFromScript.
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			System.Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[SlotEdvClient];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[SlotEdvJSData];
			parent.GetParent();
			
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			// After the work, the two values are written back to the same slots of the frame below
			// the top, keeping that frame in step with these locals.
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
			slotsAtEnd[SlotEdvClient] = edvClient;
			slotsAtEnd[SlotEdvJSData] = edvJSData;
			parentAtEnd.GetParent();
			return result;
		}
		
		/// <summary>
		/// Runs when script calls edvar. It resolves a variable by name, either through the
		/// sender's indexer or through edvServer.edvar with this frame's client and script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object This, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[SlotEdvClient];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[SlotEdvJSData];
			parent.GetParent();
			
			// A sender that JScript equality does not treat as null takes priority, and the name
			// is looked up relative to it. CallScript leaves the sender missing, so calls from
			// ValueFromScript take the edvServer.edvar path.
			if (!Equality.JScriptEquals((System.Object)edvSender, (System.Object)null)) {
			result = edvSender[varName];
			}
else {
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
			slotsAtEnd[SlotEdvClient] = edvClient;
			slotsAtEnd[SlotEdvJSData] = edvJSData;
			parentAtEnd.GetParent();
			return result;
		}
		
		/// <summary>
		/// Resolves a variable through another one. For example, if variable "X" holds "Y", the
		/// result is variable "Y".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object This, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[SlotEdvClient];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[SlotEdvJSData];
			parent.GetParent();
			
			LateBinding toString = new LateBinding("ToString");
			// The linking variable's Value is turned into a string through a late-bound ToString
			// before it is used as the name of the target variable.
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
			slotsAtEnd[SlotEdvClient] = edvClient;
			slotsAtEnd[SlotEdvJSData] = edvJSData;
			parentAtEnd.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, looked up with the client and script data taken
		/// from the frame below the top.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object This, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			System.Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[SlotEdvClient];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[SlotEdvJSData];
			parent.GetParent();
			
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
			slotsAtEnd[SlotEdvClient] = edvClient;
			slotsAtEnd[SlotEdvJSData] = edvJSData;
			parentAtEnd.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized. If that value's runtime type is an array,
		/// it returns DBNull.Value instead.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object This, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			System.Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[SlotEdvClient];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[SlotEdvJSData];
			parent.GetParent();
			
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType is called on the value, and the IsArray property is then read from the
			// resulting type, both through late binding.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
			slotsAtEnd[SlotEdvClient] = edvClient;
			slotsAtEnd[SlotEdvJSData] = edvJSData;
			parentAtEnd.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the Name of a variable, resolved exactly the way edvar resolves it: through the
		/// sender's indexer when a sender is given, otherwise through edvServer.edvar.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object This, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			System.String result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[SlotEdvClient];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[SlotEdvJSData];
			parent.GetParent();
			
			if (!Equality.JScriptEquals((System.Object)edvSender, (System.Object)null)) {
			result = edvSender[varName].Name;
			}
else {
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
			slotsAtEnd[SlotEdvClient] = edvClient;
			slotsAtEnd[SlotEdvJSData] = edvJSData;
			parentAtEnd.GetParent();
			return result;
		}
		
		/// <summary>
		/// Builds a variable with Variable.FromModel. When newName is given, it returns
		/// edvClient.Clone of that model under newName instead.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object This, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			// Only the client is needed here, so only slot 0 is read and written back.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame)parent).localVars[SlotEdvClient];
			parent.GetParent();
			// A null newName means the model's variable is returned without cloning.
			if ((System.Object)newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAtEnd).localVars[SlotEdvClient] = edvClient;
			parentAtEnd.GetParent();
			return result;
		}
		
		/// <summary>
		/// Runs server code through edvServer.edvcode. Non-null args are wrapped in a new
		/// EDVJSData. Otherwise the current script data is passed on unchanged.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object This, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			System.Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[SlotEdvClient];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[SlotEdvJSData];
			parent.GetParent();
			
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
			slotsAtEnd[SlotEdvClient] = edvClient;
			slotsAtEnd[SlotEdvJSData] = edvJSData;
			parentAtEnd.GetParent();
			return result;
		}
		
		/// <summary>
		/// Holds script execution at a debugger pause and evaluates the strings that EDVDebug.Pause
		/// returns, until Pause returns null. HasStackFrame gives this function its own 7-slot
		/// frame, which the evaluated text can read and change.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object This, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame)parent).localVars[SlotEdvJSData];
			parent.GetParent();
			
			// The debug id is 0 when edvJSData equals DBNull.Value. When thisObject is null or
			// DBNull.Value, the function's own This is passed instead.
			while ((System.Object)(toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals((System.Object)edvJSData, (System.Object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, (System.Object)null) || Equality.JScriptEquals(thisObject, (System.Object)System.DBNull.Value)) ? thisObject : This)) != null)
			{
				try {
					// Before evaluating, edvJSData is written to the caller frame's slot 2, and
					// this function's locals are copied into its own frame so the evaluated text
					// can see them.
					Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)caller).localVars[SlotEdvJSData] = edvJSData;
					caller.GetParent();
					System.Object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// The text is evaluated against the engine's current scope. Its result becomes
					// localValues, which goes to the next Pause call.
					System.Object evaluated = Eval.JScriptEvaluate(toEval, v);
					// Afterwards, the locals are read back from both frames, so assignments made
					// by the evaluated text take effect here. The evaluation result then overrides
					// localValues.
					caller = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame)caller).localVars[SlotEdvJSData];
					caller.GetParent();
					locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData) locals[6];
					localValues = evaluated;
				} catch (System.Exception e) {
					msg = Try.JScriptExceptionValue(e, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			
			// On exit, edvJSData is stored in the caller frame and every local is stored in this
			// function's frame, so both frames hold the final values.
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAtEnd).localVars[SlotEdvJSData] = edvJSData;
			parentAtEnd.GetParent();
			System.Object[] own = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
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
