/*
 * Resets the ExportErrorCounter and ImportErrorCounter cells to 0 on every row of the relations
 * table variable, but only while the relations' OPEN variable reports that it is changing. The C#
 * body carries out the script text kept in _edvjsc_source, using the Microsoft.JScript runtime.
 * The constructor links the host Variable to this object. ValueFromScript pushes a stack frame,
 * declares helper script functions bound to the static methods below, and runs that logic. The
 * helpers read the caller's client and script data from slots 0 and 2 of that frame, so every call
 * into script first saves the C# locals into the frame and then loads them back.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using EDV.EDVInterfaces;
	using Microsoft.JScript;
	using System;
	using EDV.EDVServer;
	
	/// <summary>
	/// Marked serializable and derived from JSCVariable, so the host treats an instance as the
	/// script handler attached to one Variable.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED : EDV.EDVServer.EDVJSC.JSCVariable
	{
		
		/// <summary>
		/// The script text whose logic ValueFromScript performs. When the OPEN variable's Changing
		/// flag is true, it loops over the RELATIONS rows and zeroes both error-counter columns.
		/// The helper functions declared in ValueFromScript carry their own script texts
		/// separately.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.OPEN\").Changing) {\r\n\tfor(var r in edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Rows){\r\n\t\tr[\"ExportErrorCounter\"] = 0;\r\n\t\tr[\"ImportErrorCounter\"] = 0;\r\n\t}\r\n}\r\n";
		
		public const double _edvjsc_time = 1.8331867016682364E+21;
		
		public static int _edvjsc_line = 51741;
		
		/// <summary>
		/// The static constructor is empty, so loading the type sets up nothing beyond the field
		/// initializers above.
		/// </summary>
		static __VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED()
		{
		}
		
		private void InitializeInstance()
		{
		}
		
		/// <summary>
		/// Records the host Variable in the inherited me field and then points that variable's
		/// jscObject back at this instance. The host can then reach the handler from the variable.
		/// If v compares equal to DBNull.Value under JScript equality, the constructor returns
		/// before making that link.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeInstance();
			// The assignment to me happens inside the test, so me is set even when the constructor
			// leaves early.
			if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), System.DBNull.Value))
				return;
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// Returns the local-variable array of the frame just below the top of the engine's
		/// script-object stack. While a nested helper runs, that frame is the one ValueFromScript
		/// pushed. The slot indices used here must follow the JSLocalField order declared there: 0
		/// is edvClient and 2 is edvJSData.
		/// </summary>
		private static object[] ParentLocalVars(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			// The cast assumes the parent scope is a StackFrame. An InvalidCastException results
			// if a helper runs from any other scope.
			return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
		}
		
		/// <summary>
		/// Returns the local-variable array of the frame on top of the script-object stack.
		/// ValueFromScript uses it to mirror its C# locals, and EdvDebugPause uses it for its own
		/// seven-slot frame.
		/// </summary>
		private static object[] CurrentLocalVars(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
		}
		
		/// <summary>
		/// Runs the handler. It pushes a 16-slot frame, creates the helper ScriptFunctions, and
		/// reads the OPEN variable's Changing flag. If the flag is true, it zeroes both counters on
		/// every RELATIONS row. The finally block pops the frame even if a lookup or a row update
		/// throws. The method returns returnValue, which mirrors frame slot 15.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Holds the current row of the loop and mirrors frame slot 14, so code reading the
			// frame can see the loop variable.
			object row = null;
			object returnValue = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The position of each JSLocalField is the slot index that saveLocals, loadLocals and
			// the static helpers use. Reordering this list without changing every numeric index
			// would make helpers read the wrong objects or fail their casts.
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
					new Microsoft.JScript.JSLocalField("r", typeof(object).TypeHandle, 14),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
			try {
				// Each declaration builds a ScriptFunction that, when called, runs the named
				// static method of this type (EdvCodeLinked here). The declaration also records
				// the parameter names, the helper's own local layout and its script text. The
				// 'edvClient' and 'edvJSData' entries in the layout match what the helper takes
				// from the parent frame.
				Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{
								"pvarlink",
								"psubvar"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvar, the lookup helper that the body calls twice, once for OPEN and
				// once for RELATIONS.
				Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED).TypeHandle, "edvar", "Edvar", new string[]{
								"varName",
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{
								"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvarValue", new string[]{
								"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{
								"varName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvarName", new string[]{
								"varName",
								"edvSender"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new string[]{
								"source",
								"newName"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new string[]{
								"pvar",
								"args"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// This is the only declaration that passes true as the first flag, and
				// EdvDebugPause is the only helper marked HasStackFrame. Its seven-entry layout,
				// from line to edvJSData, matches the slots that method writes through
				// CurrentLocalVars.
				Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{
								"line",
								"localValues",
								"thisObject"}, new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("msg:680", typeof(object).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				object session = null;
				object arguments = null;
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
				// session is the client's jsObject, or null when edvClient compares equal to
				// DBNull.Value. The body itself does not read it; it is stored only in slot 12.
				session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null;
				// arguments is taken from edvJSData.Arguments under the same DBNull test, and it
				// is stored in slot 13.
				arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null;
				// Copies every C# local into the current frame's slots 0 to 15. This must run
				// before each call into script, so that nested helpers and eval see current
				// values.
				System.Action saveLocals = delegate {
					object[] locals = CurrentLocalVars(engine);
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinkedFunction;
					locals[4] = edvarFunction;
					locals[5] = edvarlinkedFunction;
					locals[6] = edvarvalueFunction;
					locals[7] = edvarvalueserializedFunction;
					locals[8] = edvarnameFunction;
					locals[9] = edvnewFunction;
					locals[10] = edvcodeFunction;
					locals[11] = edvDebugPauseFunction;
					locals[12] = session;
					locals[13] = arguments;
					locals[14] = row;
					locals[15] = returnValue;
				};
				// Reads back the slots that script code could have changed. Slots 3 to 11 hold the
				// helper functions, which are never reassigned, so they are not reloaded.
				System.Action loadLocals = delegate {
					object[] locals = CurrentLocalVars(engine);
					edvClient = ((EDV.EDVServer.Client)(locals[0]));
					edvSender = ((EDV.EDVServer.Variable)(locals[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
					session = locals[12];
					arguments = locals[13];
					row = locals[14];
					returnValue = locals[15];
				};
				saveLocals();
				// The call goes through the engine's late binding with the frame's default
				// this-object and passes only the variable name.
				object openVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
								".{VELDETEC}.SYNCHRO.RELATIONS.OPEN"}, false, false, engine);
				loadLocals();
				// changingBinding reads the Changing member of the returned variable by name at
				// run time. Convert.ToBoolean turns whatever value comes back into the branch
				// test.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(openVariable, engine);
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue())) {
					// Clears the loop variable before the enumeration starts, so the frame
					// snapshot taken next does not carry an old row.
					row = null;
					saveLocals();
					object relationsVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
									".{VELDETEC}.SYNCHRO.RELATIONS"}, false, false, engine);
					loadLocals();
					rowsBinding.obj = Microsoft.JScript.Convert.ToObject(relationsVariable, engine);
					// Uses JScript for-in semantics over the Rows value. Each element the
					// enumerator yields is a row that can be indexed by column name. If Rows holds
					// no rows, the loop body never runs.
					System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowsBinding.GetNonMissingValue(), engine));
					while (rows.MoveNext()) {
						row = rows.Current;
						// Late-bound indexed set, equivalent to r["ExportErrorCounter"] = 0. For
						// example, a row holding 3 in each counter holds 0 in both after this
						// iteration.
						Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(row, new object[] {
										"ExportErrorCounter"}, 0);
						Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(row, new object[] {
										"ImportErrorCounter"}, 0);
					}
				}
				// Final sync of the locals into the frame, which runs whether or not the branch
				// ran.
				saveLocals();
			}
			finally {
				// Pops the frame pushed at the start, keeping the engine's stack balanced even
				// when an exception escapes.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Resolves the variable named pvarlink, converts its Value to a string with a late-bound
		/// ToString call, appends psubvar, and passes the result to edvServer.edvcode. For example,
		/// a link value ".A" with psubvar ".B" runs edvcode(".A.B", ...).
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			// Every helper begins by reading the caller's client from parent slot 0 and its script
			// data from slot 2, and ends by writing them back.
			object[] outerLocals = ParentLocalVars(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// The second argument of Convert.ToString is true, so a null result from ToString is
			// still converted rather than rejected.
			object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
			object[] parentLocals = ParentLocalVars(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Returns a variable by name. When edvSender is not null under JScript equality, the name
		/// is looked up on that sender through its indexer. Otherwise it is resolved through
		/// edvServer.edvar with the caller's client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = ParentLocalVars(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			EDV.EDVInterfaces.IVariable result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			object[] parentLocals = ParentLocalVars(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Follows one level of indirection. It reads the variable named varLinkName, takes its
		/// Value as text, and returns the variable with that name. For example, if the link
		/// variable's value is "X.Y", the result is the variable "X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] outerLocals = ParentLocalVars(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			object[] parentLocals = ParentLocalVars(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, resolved with the caller's client and script
		/// data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outerLocals = ParentLocalVars(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			object[] parentLocals = ParentLocalVars(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, except that a value whose runtime type is
		/// an array is replaced by DBNull.Value. For example, a byte[] yields DBNull.Value, while a
		/// string is returned unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outerLocals = ParentLocalVars(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			object value;
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// The property read through late binding is IsArray on the Type that GetType returns,
			// so the test depends on the runtime type and not the declared one.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue())) result = System.DBNull.Value; else result = value;
			object[] parentLocals = ParentLocalVars(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Returns the Name of the named variable. Like Edvar, it uses the sender's indexer when
		/// edvSender is not null and otherwise uses the server lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = ParentLocalVars(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			string result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			object[] parentLocals = ParentLocalVars(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Builds a variable with Variable.FromModel(source). When newName is given, the client
		/// clones that variable under the new name. This helper touches only parent slot 0, because
		/// it has no use for edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(ParentLocalVars(engine)[0]));
			EDV.EDVInterfaces.IVariable result;
			if ((newName == null)) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocalVars(engine)[0] = edvClient;
			return result;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar. When args is non-null it is wrapped in a new EDVJSData;
		/// otherwise the caller's script data is passed through unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] outerLocals = ParentLocalVars(engine);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
			object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			object[] parentLocals = ParentLocalVars(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Runs a debugger pause loop. EDVDebug.Pause receives the debug id, the line, the current
		/// values and a this-object, and it returns either an expression to evaluate or null to
		/// resume. Each expression is evaluated with JScript eval in this engine, and its result,
		/// or an error text, becomes localValues for the next pause.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocalVars(engine)[2]));
			string toEval;
			object[] locals;
			// The debug id is 0 when edvJSData compares equal to DBNull.Value. The this-object
			// sent is thisObject unless it is null or DBNull.Value, in which case the helper's own
			// @this is used. The loop runs until Pause returns null.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before eval runs, all seven locals are written to this frame and edvJSData
					// to parent slot 2. The evaluated text can then read and assign them by name.
					ParentLocalVars(engine)[2] = edvJSData;
					locals = CurrentLocalVars(engine);
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = message;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// After eval, the locals are reloaded from the frames so that any assignments
					// the expression made take effect. Slot 0 is coerced back to Int32.
					edvJSData = ((EDV.EDVServer.EDVJSData)(ParentLocalVars(engine)[2]));
					locals = CurrentLocalVars(engine);
					line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
					localValues = (locals[1]);
					thisObject = (locals[2]);
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					message = (locals[4]);
					returnValue = (locals[5]);
					edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
					// Overwrites localValues with the eval result last, so the next Pause call
					// reports that result. For example, evaluating "1+1" passes 2 back.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// If evaluation throws, the exception's script value becomes the message and
					// localValues becomes "Error : " followed by that message. The loop continues
					// and the locals are not reloaded from the frame.
					message = (Microsoft.JScript.Try.JScriptExceptionValue(exception, engine));
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
				}
			}
			// When the loop ends, the final values are written back to both frames so that the
			// caller sees them.
			ParentLocalVars(engine)[2] = edvJSData;
			locals = CurrentLocalVars(engine);
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = message;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
