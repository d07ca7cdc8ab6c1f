/*
 * Runs the handler for a change of the NEWROW variable by carrying out its script as .NET calls on
 * a JScript engine. ValueFromScript pushes a sixteen-slot stack frame and binds the helper
 * functions (edvar, edvcode and the others) as script functions. It makes every variable lookup
 * through CallScriptFunction, which copies the locals into the engine's top frame before the call
 * and reloads them afterwards. When NEWROW is both changing and true, it opens DTMAXID, reads
 * NewId from its first row and pads a one-character id with a leading zero. It then writes the id
 * and the name "Nouveau" to ROW, sets ROW to the ROWSCOUNT value and closes DTMAXID. The static
 * Edv* methods hold the helper bodies; most read the client and script data from the caller's
 * frame and write them back before returning.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// The handler object for one server Variable: the constructor links the variable to this
	/// instance through jscObject, and the engine then runs the handler by calling ValueFromScript.
	/// </summary>
	[Serializable()]  
	public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text of the handler. ValueFromScript performs the same statements in the same
		/// order, so a change to the logic needs matching edits in both places.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW.DTMAXID.OPEN\").Value = true;\r\n\r\n\tvar lNewId = (edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW.DTMAXID\").Value).Rows[0].Item[\"NewId\"].ToString();\r\n\tif (lNewId.Length == 1) lNewId = \"0\" + lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value = lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM\").Value=\"Nouveau\";\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROWSCOUNT\").Value;\r\n\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW.DTMAXID.CLOSE\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016656535e+21;
		public static int _edvjsc_line = 27807;  
		/// <summary>
		/// Number of slots in the frame pushed by ValueFromScript: 0-2 hold the parameters, 3-11
		/// the helper functions, 12 session, 13 arguments, 14 lNewId and 15 the return value.
		/// StoreLocals copies exactly this many, so the locals array and the JSLocalField list must
		/// keep this length.
		/// </summary>
		private const int LocalCount = 16;
		private const int NewIdSlot = 14;
		/// <summary>
		/// No statement in the handler assigns this slot, so ValueFromScript returns null unless
		/// ReloadLocals copied a value back from the frame.
		/// </summary>
		private const int ReturnValueSlot = 15;
		private void InitializeFields()
		{
		}
		/// <summary>
		/// The DBNull check uses JScript loose equality; a matching variable is stored in me but
		/// never given a link back to this object.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, DBNull.Value))
				return;
			// Lets the variable reach its handler object; the early return above skips this line.
			this.me.jscObject = this;
		}
		/// <summary>
		/// Publishes the working locals into the engine's top frame so the helper methods, which
		/// read the parent frame's slots 0 and 2, see current values. The top script object must be
		/// the StackFrame pushed by ValueFromScript, or the cast throws.
		/// </summary>
		private void StoreLocals(Object[] locals)
		{
			Object[] frame = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			Array.Copy(locals, frame, LocalCount);
		}
		/// <summary>
		/// Pulls back the slots a helper call may change: 0-2 with type casts, plus 12-15. Slots
		/// 3-11 keep the function objects set in ValueFromScript. A helper that stored an object of
		/// another type in slot 0, 1 or 2 makes the cast throw here.
		/// </summary>
		private void ReloadLocals(Object[] locals)
		{
			Object[] frame = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			locals[0] = (EDV.EDVServer.Client)frame[0];
			locals[1] = (EDV.EDVServer.Variable)frame[1];
			locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
			locals[12] = frame[12];
			locals[13] = frame[13];
			locals[NewIdSlot] = frame[NewIdSlot];
			locals[ReturnValueSlot] = frame[ReturnValueSlot];
		}
		/// <summary>
		/// Each script call here passes one argument, a variable path, so edvar gets no sender. It
		/// resolves the path through edvServer.edvar with the client and data from slots 0 and 2.
		/// The store-call-reload order keeps the locals array and the frame consistent across the
		/// call.
		/// </summary>
		private Object CallScriptFunction(Object[] locals, ScriptFunction function, String varName)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			StoreLocals(locals);
			// The this object is the default this of the activation object on top of the stack,
			// which is the frame pushed for this method.
			Object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new Object[]{ varName }, false, false, engine);
			ReloadLocals(locals);
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The index of each JSLocalField must equal the position the same value takes in the
			// locals array, since StoreLocals and ReloadLocals copy by index. The frame pushed
			// here is popped in the finally block, so every later step runs inside it.
			StackFrame.PushStackFrameForMethod(this,
				new JSLocalField[]{
									  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
									  new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
									  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
									  new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
									  new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
									  new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
									  new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
									  new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
									  new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
									  new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
									  new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
									  new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
									  new JSLocalField("session", typeof(Object).TypeHandle, 12),
									  new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
									  new JSLocalField("lNewId", typeof(Object).TypeHandle, 14),
									  new JSLocalField("return value", typeof(Object).TypeHandle, 15)
								  },
				engine);
			Object[] locals = new Object[LocalCount];
			try
			{
				// Each declaration binds a script-visible name to the static method named next to
				// it (edvar to EdvVar, and so on). The parameter list and local layout given here
				// must match that method's signature and frame use.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{
																	"pvarlink",
																	"psubvar"
																}, new JSLocalField[]{
																	new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
																	new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
																	new JSLocalField("return value", typeof(Object).TypeHandle, 2),
																	new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
																	new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
																}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[]{
																	"varName",
																	"edvSender"
																}, new JSLocalField[]{
																	new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
																	new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
																	new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
																	new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
																	new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
																}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{
																	"varLinkName"
																}, new JSLocalField[]{
																	new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
																	new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
																	new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
																	new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
																}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{
																	"varName"
																}, new JSLocalField[]{
																	new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
																	new JSLocalField("return value", typeof(Object).TypeHandle, 1),
																	new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
																	new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
																}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{
																	"varName"
																}, new JSLocalField[]{
																	new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
																	new JSLocalField("value", typeof(Object).TypeHandle, 1),
																	new JSLocalField("return value", typeof(Object).TypeHandle, 2),
																	new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
																	new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
																}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[]{
																	"varName",
																	"edvSender"
																}, new JSLocalField[]{
																	new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
																	new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
																	new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
																	new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
																	new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
																}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{
																	"source",
																	"newName"
																}, new JSLocalField[]{
																	new JSLocalField("source", typeof(Object).TypeHandle, 0),
																	new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
																	new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
																	new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
																}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode runs code through edvServer.edvcode, reusing the current script data
				// unless an args value is given.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{
																	"pvar",
																	"args"
																}, new JSLocalField[]{
																	new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
																	new JSLocalField("args", typeof(Object).TypeHandle, 1),
																	new JSLocalField("return value", typeof(Object).TypeHandle, 2),
																	new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
																	new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
																}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Unlike the others, this declaration sets the first flag, which matches the
				// HasStackFrame attribute on EdvDebugPause; that method relies on having its own
				// frame on top of the stack.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{
																	"line",
																	"localValues",
																	"thisObject"
																}, new JSLocalField[]{
																	new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
																	new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
																	new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
																	new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
																	new JSLocalField("msg:379", typeof(Object).TypeHandle, 4),
																	new JSLocalField("return value", typeof(Object).TypeHandle, 5),
																	new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
																}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Each member access in the script gets its own LateBinding, so the several
				// "Value" bindings are separate objects, one per site, with obj reset just before
				// use.
				LateBinding changingRef = new LateBinding("Changing");
				LateBinding newRowValueRef = new LateBinding("Value");
				LateBinding openValueRef = new LateBinding("Value");
				LateBinding maxIdValueRef = new LateBinding("Value");
				LateBinding rowsRef = new LateBinding("Rows");
				LateBinding itemRef = new LateBinding("Item");
				LateBinding toStringRef = new LateBinding("ToString");
				LateBinding lengthRef = new LateBinding("Length");
				// Loose JScript == comparison, used for the lNewId.Length == 1 test, so a numeric
				// length 1 matches the integer 1.
				Equality lengthEquality = new Equality((int)JSToken.Equal);
				LateBinding idValueRef = new LateBinding("Value");
				LateBinding nameValueRef = new LateBinding("Value");
				LateBinding rowValueRef = new LateBinding("Value");
				LateBinding rowsCountValueRef = new LateBinding("Value");
				LateBinding closeValueRef = new LateBinding("Value");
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
				// The session slot gets the client's jsObject, or null when edvClient equals
				// DBNull.Value under loose equality.
				locals[12] = Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? null : edvClient.jsObject;
				// The arguments slot gets the script data's Arguments, or null on the same DBNull
				// test.
				locals[13] = Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? null : edvJSData.Arguments;

				// First operand of the script's && test: Changing is read from the NEWROW variable
				// and converted to a JScript boolean.
				Object newRow = CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW");
				changingRef.obj = Microsoft.JScript.Convert.ToObject(newRow, engine);
				if (Microsoft.JScript.Convert.ToBoolean(changingRef.GetNonMissingValue(), true))
				{
					// NEWROW is looked up a second time because the script calls edvar once per
					// operand. Its Value is read only when Changing was true, which matches the
					// short-circuit of &&.
					newRow = CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW");
					newRowValueRef.obj = Microsoft.JScript.Convert.ToObject(newRow, engine);
					if (Microsoft.JScript.Convert.ToBoolean(newRowValueRef.GetNonMissingValue(), true))
					{
						// OPEN is set to true before DTMAXID is read; the script performs this
						// step ahead of any row access.
						Object open = CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW.DTMAXID.OPEN");
						openValueRef.obj = Microsoft.JScript.Convert.ToObject(open, engine);
						openValueRef.SetValue(true);
						// Syncs the frame after the OPEN assignment, before the next lookup.
						StoreLocals(locals);

						// DTMAXID's Value is expected to expose Rows. Rows is called with 0 and
						// the result with "NewId", which is how the late-bound indexers Rows[0]
						// and Item["NewId"] are carried out.
						Object maxId = CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW.DTMAXID");
						maxIdValueRef.obj = Microsoft.JScript.Convert.ToObject(maxId, engine);
						rowsRef.obj = Microsoft.JScript.Convert.ToObject(maxIdValueRef.GetNonMissingValue(), engine);
						Object firstRow = rowsRef.Call(new Object[]{ 0 }, false, true, engine);
						// Each late-bound call may reach script code, so the locals are reloaded
						// after it.
						ReloadLocals(locals);
						itemRef.obj = Microsoft.JScript.Convert.ToObject(firstRow, engine);
						Object newIdItem = itemRef.Call(new Object[]{ "NewId" }, false, true, engine);
						ReloadLocals(locals);
						Object newId;
						// A non-null item is turned into a string with its own ToString.
						if (newIdItem != null)
						{
							newId = newIdItem.ToString();
						}
						else
						{
							toStringRef.obj = Microsoft.JScript.Convert.ToObject(newIdItem, engine);
							newId = toStringRef.Call(new Object[0], false, false, engine);
						}
						ReloadLocals(locals);
						// lNewId is kept in its frame slot so that StoreLocals publishes it with
						// the rest.
						locals[NewIdSlot] = newId;
						lengthRef.obj = Microsoft.JScript.Convert.ToObject(locals[NewIdSlot], engine);
						// Pads single-character ids: a NewId of 7 gives "7", Length 1, so the slot
						// becomes "07"; "12" and longer values are left as they are, and an empty
						// string (Length 0) stays empty.
						if (lengthEquality.EvaluateEquality(lengthRef.GetNonMissingValue(), 1))
							locals[NewIdSlot] = String.Concat("0", Microsoft.JScript.Convert.ToString(locals[NewIdSlot], true));

						// The padded id becomes ROW.ID's value.
						Object rowId = CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID");
						idValueRef.obj = Microsoft.JScript.Convert.ToObject(rowId, engine);
						idValueRef.SetValue(locals[NewIdSlot]);

						// Every new row starts with the name "Nouveau".
						Object rowName = CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM");
						nameValueRef.obj = Microsoft.JScript.Convert.ToObject(rowName, engine);
						nameValueRef.SetValue("Nouveau");

						// ROW's value is set to ROWSCOUNT's value, read after ROW has been looked
						// up. For example, a ROWSCOUNT of 5 gives ROW the value 5.
						Object row = CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW");
						rowValueRef.obj = Microsoft.JScript.Convert.ToObject(row, engine);
						Object rowsCount = CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROWSCOUNT");
						rowsCountValueRef.obj = Microsoft.JScript.Convert.ToObject(rowsCount, engine);
						rowValueRef.SetValue(rowsCountValueRef.GetNonMissingValue());

						// CLOSE is set only after all the writes above. If any earlier step
						// throws, CLOSE stays unset, because the finally block only pops the
						// frame.
						Object close = CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW.DTMAXID.CLOSE");
						closeValueRef.obj = Microsoft.JScript.Convert.ToObject(close, engine);
						closeValueRef.SetValue(true);
					}
				}
				// Final sync of the locals into the frame before it is popped.
				StoreLocals(locals);
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Read after the pop, from the local array rather than the frame.
			return locals[ReturnValueSlot];
		}
		/// <summary>
		/// Body of edvcodelinked. It reads the client and script data from slots 0 and 2 of the
		/// caller's frame, which is the parent of the top script object. It takes the value of the
		/// pvarlink variable as a string, appends psubvar and passes the result to
		/// edvServer.edvcode. For example, if that variable holds ".A" and psubvar is ".B", it runs
		/// edvcode(".A.B").
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String pvarlink, String psubvar)
		{
			Microsoft.JScript.ScriptObject current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __localVars__ = ((Microsoft.JScript.StackFrame)current).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			// The result of this call is unused; current still refers to the caller's frame.
			current.GetParent();
			LateBinding toStringRef = new LateBinding("ToString");
			toStringRef.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _engine);
			return_value = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringRef.Call(new Object[0], false, false, _engine), true), psubvar), edvClient, edvJSData);
			// Writes the client and script data back into the caller's frame slots. Every helper
			// but EdvDebugPause ends with this step, so the frame shows any reassignment of those
			// values.
			current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __sLoc__ = ((Microsoft.JScript.StackFrame)current).localVars;
			__sLoc__[0] = edvClient;
			__sLoc__[2] = edvJSData;
			current.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvar. A sender that is not loosely equal to null supplies the variable through
		/// its indexer. Otherwise the path is resolved by edvServer.edvar with the caller's client
		/// and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __localVars__ = ((Microsoft.JScript.StackFrame)current).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			current.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName];
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __sLoc__ = ((Microsoft.JScript.StackFrame)current).localVars;
			__sLoc__[0] = edvClient;
			__sLoc__[2] = edvJSData;
			current.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarlinked, a two-step lookup: the value of the varLinkName variable, as a
		/// string, is itself the path that is looked up. For example, if varLinkName's variable
		/// holds ".X.Y", the result is the variable ".X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varLinkName)
		{
			Microsoft.JScript.ScriptObject current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __localVars__ = ((Microsoft.JScript.StackFrame)current).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			current.GetParent();
			LateBinding toStringRef = new LateBinding("ToString");
			toStringRef.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, _engine);
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringRef.Call(new Object[0], false, false, _engine), true), edvClient, edvJSData);
			current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __sLoc__ = ((Microsoft.JScript.StackFrame)current).localVars;
			__sLoc__[0] = edvClient;
			__sLoc__[2] = edvJSData;
			current.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarvalue: returns the Value of the variable at varName.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varName)
		{
			Microsoft.JScript.ScriptObject current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __localVars__ = ((Microsoft.JScript.StackFrame)current).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			current.GetParent();
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __sLoc__ = ((Microsoft.JScript.StackFrame)current).localVars;
			__sLoc__[0] = edvClient;
			__sLoc__[2] = edvJSData;
			current.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarvalueserialized. It reads ValueSerialized and checks its runtime type
		/// through late binding. When the type is an array, it returns DBNull.Value instead of the
		/// value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varName)
		{
			Microsoft.JScript.ScriptObject current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __localVars__ = ((Microsoft.JScript.StackFrame)current).localVars;
			Object value;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			current.GetParent();
			LateBinding getTypeRef = new LateBinding("GetType");
			LateBinding isArrayRef = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeRef.obj = Microsoft.JScript.Convert.ToObject(value, _engine);
			isArrayRef.obj = Microsoft.JScript.Convert.ToObject(getTypeRef.Call(new Object[0], false, false, _engine), _engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayRef.GetNonMissingValue(), true))
				return_value = System.DBNull.Value;
			else
				return_value = value;
			current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __sLoc__ = ((Microsoft.JScript.StackFrame)current).localVars;
			__sLoc__[0] = edvClient;
			__sLoc__[2] = edvJSData;
			current.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarname: returns the Name of the variable, chosen the same way as in EdvVar,
		/// either from the sender or through the server lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __localVars__ = ((Microsoft.JScript.StackFrame)current).localVars;
			String return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			current.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName].Name;
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __sLoc__ = ((Microsoft.JScript.StackFrame)current).localVars;
			__sLoc__[0] = edvClient;
			__sLoc__[2] = edvJSData;
			current.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvnew. It reads only the client, from slot 0. Without a newName it returns
		/// Variable.FromModel(source); with one, it returns the client's clone of that variable
		/// under the new name. Only slot 0 is written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, Object source, String newName)
		{
			Microsoft.JScript.ScriptObject caller = _engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)caller).localVars[0];
			caller.GetParent();
			if (newName == null)
			{
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject current = _engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)current).localVars[0] = edvClient;
			current.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvcode. A null args reuses the caller's script data; any other args value is
		/// wrapped in a new EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, Object pvar, Object args)
		{
			Microsoft.JScript.ScriptObject current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __localVars__ = ((Microsoft.JScript.StackFrame)current).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			current.GetParent();
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			current = _engine.ScriptObjectStackTop().GetParent();
			Object[] __sLoc__ = ((Microsoft.JScript.StackFrame)current).localVars;
			__sLoc__[0] = edvClient;
			__sLoc__[2] = edvJSData;
			current.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvDebugPause. It loops while EDVDebug.Pause returns a string, passing the debug
		/// id (0 when the script data equals DBNull.Value), the line, the current localValues and a
		/// this object. Each returned string is evaluated by the engine, and its result becomes the
		/// localValues for the next Pause. A thrown exception becomes "Error : " plus its message.
		/// The loop ends when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, int line, Object localValues, Object thisObject)
		{
			Object msg = null;
			Object returnValue = null;
			Microsoft.JScript.ScriptObject current = _engine.ScriptObjectStackTop().GetParent();
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)current).localVars[2];
			current.GetParent();
			Object[] frame;
			// When thisObject is null or DBNull.Value, the method's own _this is passed instead.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? _this : thisObject)) != null)
			{
				try
				{
					// Before evaluation, the script data goes into the caller's slot 2, and this
					// method's variables go into its own frame on top of the stack. The evaluated
					// text can then read and change them.
					current = _engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)current).localVars[2] = edvJSData;
					current.GetParent();
					frame = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					// The text is evaluated in the engine's current scope, so it sees the frames
					// prepared just above.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, _engine);
					current = _engine.ScriptObjectStackTop().GetParent();
					// The data is reloaded from the caller's slot, but the copy from this method's
					// frame, read below, replaces it.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)current).localVars[2];
					current.GetParent();
					frame = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result replaces localValues, so any assignment to localValues
					// made by the evaluated text is discarded.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// The exception is turned into a JScript value so its text can be joined into
					// the error string sent back through the next Pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, _engine);
					localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop ends, the final values are published to the caller's slot 2 and to
			// this method's frame, just as before each evaluation.
			current = _engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)current).localVars[2] = edvJSData;
			current.GetParent();
			frame = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = msg;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}
	}
}
