/*
 * Runs a small handler script when the NEWROW variable changes to a truthy value, and fills in a
 * new table row. It sets DTMAXID.OPEN, reads the NewId column of DTMAXID's first row as text,
 * writes that text to ROW.ID, writes "0" to ROW.DESIGNATION, then sets DTMAXID.CLOSE. The
 * constructor links the handler to its Variable, and ValueFromScript carries out those steps
 * through late-bound member access on the IVariable objects that edvar returns. ValueFromScript
 * pushes a JScript stack frame whose sixteen slots hold its locals and the helper functions. The
 * static Edv* helpers climb from their own frame to that parent frame, read the client and script
 * data in slots 0 and 2, and write them back before returning. Because of that shared frame,
 * ValueFromScript copies its locals into the slots before every helper call and reloads them
 * afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;

	/// <summary>
	/// Handler tied to one server variable. The constructor registers it on that variable, and
	/// ValueFromScript overrides the JSCVariable member that runs the handler's script with a
	/// client, an optional sender and script data.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// JScript text of the handler. Both NEWROW checks must be truthy before anything is
		/// written, and the writes follow the order OPEN, ID, DESIGNATION, CLOSE. ValueFromScript
		/// does not read this string; its steps are written out separately below, so a change to
		/// the behaviour has to be made in both places to keep them matching.
		/// </summary>
		public static System.Object _edvjsc_source = 
			"if(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW\").Value)\r\n" +
			"{\r\n" +
			"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW.DTMAXID.OPEN\").Value = true;\r\n" +
			"\r\n" +
			"\tvar lNewId = (edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW.DTMAXID\").Value).Rows[0].Item[\"NewId\"].ToString();\r\n" +
			"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value = lNewId;\r\n" +
			"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.DESIGNATION\").Value=\"0\";\r\n" +
			"\r\n" +
			"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW.DTMAXID.CLOSE\").Value = true;\r\n" +
			"}\r\n";
		public const Double _edvjsc_time = 1.8331867016676796e+021;
		public static int _edvjsc_line = 13888;
		private void InitializeInstance()
		{
		}
		/// <summary>
		/// Stores v in the inherited me field. If v is not null or undefined, it also sets
		/// me.jscObject to this handler so the variable holds a reference back to it. When v is
		/// null the handler is built but stays unlinked.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING(Variable v, Client edvClient)
		{
			InitializeInstance();
			// The assignment to me sits inside the test, so me is set even when the early return
			// is taken. JScriptEquals is JScript loose equality, so comparing with DBNull.Value
			// (JScript null) also matches a null reference.
			if(Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = this;
			return;
		}
		/// <summary>
		/// Runs the script against the given client and script data. It pushes a frame describing
		/// sixteen locals, builds the helper functions, and evaluates the two NEWROW conditions;
		/// only when both are truthy does it perform the four writes. The frame is popped in the
		/// finally block even when a lookup or late-bound call throws. edvSender is placed in slot
		/// 1, but the script calls edvar with a single argument, so every lookup goes through the
		/// server instead of the sender.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Slot numbers are the third argument of each JSLocalField. The static helpers read
			// and write slots 0 (edvClient) and 2 (edvJSData) through GetParent(). Slot 14 holds
			// lNewId and slot 15 the script's return value. Reordering these entries means
			// changing every localVars index below and in the helpers.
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
				new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12),
				new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
				new Microsoft.JScript.JSLocalField("lNewId", typeof(System.Object).TypeHandle, 14),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 15)
			}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// The script has no return statement. This value starts as null and is refreshed from
			// slot 15 after each call, so it stays null unless something writes that slot.
			System.Object returnValue = null;
			try {
				// Each JScriptFunctionDeclaration binds a script-visible function name to the
				// static method named in its third argument, with the listed parameters, local
				// slots and the JScript text that method implements. This one declares
				// edvcodelinked, carried out by EdvCodeLinked.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
				"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvar, carried out by EdvVar. It is the only helper the script body
				// calls. Its optional second parameter switches the lookup from the server to an
				// indexer on a sender variable.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
				"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvarlinked, carried out by EdvVarLinked: a lookup whose target name is
				// read from another variable's value.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
				"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvarvalue, carried out by EdvVarValue: returns a variable's Value
				// directly instead of the variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvarvalueserialized, carried out by EdvVarValueSerialized, which hides
				// array-typed serialized values.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
				"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
				"\t\t\t\tif (value.GetType().IsArray)\r\n" +
				"\t\t\t\t\treturn null;\r\n" +
				"\t\t\t\treturn value;\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvarname, carried out by EdvVarName. It follows the same
				// sender-or-server choice as edvar but returns the Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
				"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvnew, carried out by EdvNew. Its locals list only edvClient, because
				// that helper touches no script data.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
				"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
				"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvcode, carried out by EdvCode, which can run code with freshly built
				// script data when args are supplied.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
				"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Declares edvDebugPause. Unlike the other helpers, its save-stack-locals flag is
				// true, which matches EdvDebugPause carrying HasStackFrame: the text it evaluates
				// needs its locals held in a frame. msg:191 is the slot for the caught error
				// value.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:191", typeof(System.Object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
				"\t\t\t\tvar toEval : String;\r\n" +
				"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
				"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
				"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// One LateBinding per member access in the script. Each is aimed at its target
				// object through obj immediately before it is read, written or called.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding newRowValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding openValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding maxIdValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
				Microsoft.JScript.LateBinding itemBinding = new Microsoft.JScript.LateBinding("Item");
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding idValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding designationValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding closeValueBinding = new Microsoft.JScript.LateBinding("Value");
				// session mirrors the client's jsObject and arguments mirrors the script data's
				// Arguments. Each becomes null when its source is null or undefined under JScript
				// equality.
				System.Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				System.Object lNewId = null;
				// cur is the frame pushed above. The slot copies below make the current locals
				// visible to the helper functions, which read them from this frame.
				Microsoft.JScript.StackFrame cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
				cur.localVars[0] = edvClient;
				cur.localVars[1] = edvSender;
				cur.localVars[2] = edvJSData;
				cur.localVars[3] = edvcodelinked;
				cur.localVars[4] = edvar;
				cur.localVars[5] = edvarlinked;
				cur.localVars[6] = edvarvalue;
				cur.localVars[7] = edvarvalueserialized;
				cur.localVars[8] = edvarname;
				cur.localVars[9] = edvnew;
				cur.localVars[10] = edvcode;
				cur.localVars[11] = edvDebugPause;
				cur.localVars[12] = session;
				cur.localVars[13] = arguments;
				cur.localVars[14] = lNewId;
				cur.localVars[15] = returnValue;
				// First half of the condition: looks up NEWROW through edvar, using the frame's
				// default this object. edvSender is not passed, so EdvVar takes the server lookup.
				System.Object changingTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
					".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW"
				}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// After each call, the frame is re-read from the engine's stack top and the locals
				// are refreshed from it, because the helpers write slots 0 and 2 of this frame
				// before returning.
				cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
				edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
				edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
				edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
				session = cur.localVars[12];
				arguments = cur.localVars[13];
				lNewId = cur.localVars[14];
				returnValue = cur.localVars[15];
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(changingTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Changing is read late-bound and converted with JScript truthiness. A value such
				// as false, 0 or null skips the whole block, and only the final slot copy runs.
				if(Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
					cur.localVars[0] = edvClient;
					cur.localVars[1] = edvSender;
					cur.localVars[2] = edvJSData;
					cur.localVars[3] = edvcodelinked;
					cur.localVars[4] = edvar;
					cur.localVars[5] = edvarlinked;
					cur.localVars[6] = edvarvalue;
					cur.localVars[7] = edvarvalueserialized;
					cur.localVars[8] = edvarname;
					cur.localVars[9] = edvnew;
					cur.localVars[10] = edvcode;
					cur.localVars[11] = edvDebugPause;
					cur.localVars[12] = session;
					cur.localVars[13] = arguments;
					cur.localVars[14] = lNewId;
					cur.localVars[15] = returnValue;
					// The script's && short-circuits, so NEWROW is looked up a second time only
					// after Changing was truthy. The two lookups are separate edvar calls and each
					// returns whatever the server holds at that moment.
					System.Object newRowTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
						".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW"
					}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
					edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
					edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
					edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
					session = cur.localVars[12];
					arguments = cur.localVars[13];
					lNewId = cur.localVars[14];
					returnValue = cur.localVars[15];
					newRowValueBinding.obj = Microsoft.JScript.Convert.ToObject(newRowTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Second half: NEWROW's own Value must also be truthy. For example, Changing
					// true with Value false writes nothing, while Changing true with Value true
					// goes on to fill the row.
					if(Microsoft.JScript.Convert.ToBoolean(newRowValueBinding.GetNonMissingValue(), true)) {
						cur.localVars[0] = edvClient;
						cur.localVars[1] = edvSender;
						cur.localVars[2] = edvJSData;
						cur.localVars[3] = edvcodelinked;
						cur.localVars[4] = edvar;
						cur.localVars[5] = edvarlinked;
						cur.localVars[6] = edvarvalue;
						cur.localVars[7] = edvarvalueserialized;
						cur.localVars[8] = edvarname;
						cur.localVars[9] = edvnew;
						cur.localVars[10] = edvcode;
						cur.localVars[11] = edvDebugPause;
						cur.localVars[12] = session;
						cur.localVars[13] = arguments;
						cur.localVars[14] = lNewId;
						cur.localVars[15] = returnValue;
						// Looks up DTMAXID.OPEN. It is set to true before DTMAXID's value is read,
						// following the order of the script.
						System.Object openTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
							".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW.DTMAXID.OPEN"
						}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
						edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
						session = cur.localVars[12];
						arguments = cur.localVars[13];
						lNewId = cur.localVars[14];
						returnValue = cur.localVars[15];
						openValueBinding.obj = Microsoft.JScript.Convert.ToObject(openTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// SetValue assigns through the late-bound Value member of the IVariable,
						// matching the script's plain assignment.
						openValueBinding.SetValue(true);
						cur.localVars[0] = edvClient;
						cur.localVars[1] = edvSender;
						cur.localVars[2] = edvJSData;
						cur.localVars[3] = edvcodelinked;
						cur.localVars[4] = edvar;
						cur.localVars[5] = edvarlinked;
						cur.localVars[6] = edvarvalue;
						cur.localVars[7] = edvarvalueserialized;
						cur.localVars[8] = edvarname;
						cur.localVars[9] = edvnew;
						cur.localVars[10] = edvcode;
						cur.localVars[11] = edvDebugPause;
						cur.localVars[12] = session;
						cur.localVars[13] = arguments;
						cur.localVars[14] = lNewId;
						cur.localVars[15] = returnValue;
						cur.localVars[0] = edvClient;
						cur.localVars[1] = edvSender;
						cur.localVars[2] = edvJSData;
						cur.localVars[3] = edvcodelinked;
						cur.localVars[4] = edvar;
						cur.localVars[5] = edvarlinked;
						cur.localVars[6] = edvarvalue;
						cur.localVars[7] = edvarvalueserialized;
						cur.localVars[8] = edvarname;
						cur.localVars[9] = edvnew;
						cur.localVars[10] = edvcode;
						cur.localVars[11] = edvDebugPause;
						cur.localVars[12] = session;
						cur.localVars[13] = arguments;
						cur.localVars[14] = lNewId;
						cur.localVars[15] = returnValue;
						cur.localVars[0] = edvClient;
						cur.localVars[1] = edvSender;
						cur.localVars[2] = edvJSData;
						cur.localVars[3] = edvcodelinked;
						cur.localVars[4] = edvar;
						cur.localVars[5] = edvarlinked;
						cur.localVars[6] = edvarvalue;
						cur.localVars[7] = edvarvalueserialized;
						cur.localVars[8] = edvarname;
						cur.localVars[9] = edvnew;
						cur.localVars[10] = edvcode;
						cur.localVars[11] = edvDebugPause;
						cur.localVars[12] = session;
						cur.localVars[13] = arguments;
						cur.localVars[14] = lNewId;
						cur.localVars[15] = returnValue;
						cur.localVars[0] = edvClient;
						cur.localVars[1] = edvSender;
						cur.localVars[2] = edvJSData;
						cur.localVars[3] = edvcodelinked;
						cur.localVars[4] = edvar;
						cur.localVars[5] = edvarlinked;
						cur.localVars[6] = edvarvalue;
						cur.localVars[7] = edvarvalueserialized;
						cur.localVars[8] = edvarname;
						cur.localVars[9] = edvnew;
						cur.localVars[10] = edvcode;
						cur.localVars[11] = edvDebugPause;
						cur.localVars[12] = session;
						cur.localVars[13] = arguments;
						cur.localVars[14] = lNewId;
						cur.localVars[15] = returnValue;
						// The script treats DTMAXID's Value as a table and reads
						// Rows[0].Item["NewId"]. Each step of that chain is a separate late-bound
						// access below.
						System.Object maxIdTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
							".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW.DTMAXID"
						}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
						edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
						session = cur.localVars[12];
						arguments = cur.localVars[13];
						lNewId = cur.localVars[14];
						returnValue = cur.localVars[15];
						maxIdValueBinding.obj = Microsoft.JScript.Convert.ToObject(maxIdTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// Rows[0] becomes a late-bound call with argument 0 and the bracket flag
						// set, which indexes the Rows member. If that indexing throws, the
						// exception leaves ValueFromScript after the finally pops the frame. In
						// that case OPEN is already set, while ID, DESIGNATION and CLOSE are not
						// written.
						rowsBinding.obj = Microsoft.JScript.Convert.ToObject(maxIdValueBinding.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
						System.Object firstRow = rowsBinding.Call(new System.Object[] {
							0
						}, false, true, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
						edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
						session = cur.localVars[12];
						arguments = cur.localVars[13];
						lNewId = cur.localVars[14];
						returnValue = cur.localVars[15];
						// Item["NewId"] is likewise an indexed late-bound access on the first row,
						// selecting the column named NewId.
						itemBinding.obj = Microsoft.JScript.Convert.ToObject(firstRow, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						System.Object newIdCell = itemBinding.Call(new System.Object[] {
							"NewId"
						}, false, true, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
						edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
						session = cur.localVars[12];
						arguments = cur.localVars[13];
						lNewId = cur.localVars[14];
						returnValue = cur.localVars[15];
						System.Object newIdText;
						// A non-null cell is converted with its own ToString. A null cell goes
						// through the late-bound ToString instead, so JScript's rules for a method
						// call on null decide the outcome.
						if(newIdCell != null) {
							newIdText = newIdCell.ToString();
						}
						else {
							toStringBinding.obj = Microsoft.JScript.Convert.ToObject(newIdCell, ((Microsoft.JScript.INeedEngine)this).GetEngine());
							newIdText = toStringBinding.Call(new System.Object[] {}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						}
						cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
						edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
						session = cur.localVars[12];
						arguments = cur.localVars[13];
						lNewId = cur.localVars[14];
						returnValue = cur.localVars[15];
						// lNewId holds the text form of the cell. For a cell holding 42 it becomes
						// "42", and that string is what ROW.ID receives.
						lNewId = newIdText;
						cur.localVars[0] = edvClient;
						cur.localVars[1] = edvSender;
						cur.localVars[2] = edvJSData;
						cur.localVars[3] = edvcodelinked;
						cur.localVars[4] = edvar;
						cur.localVars[5] = edvarlinked;
						cur.localVars[6] = edvarvalue;
						cur.localVars[7] = edvarvalueserialized;
						cur.localVars[8] = edvarname;
						cur.localVars[9] = edvnew;
						cur.localVars[10] = edvcode;
						cur.localVars[11] = edvDebugPause;
						cur.localVars[12] = session;
						cur.localVars[13] = arguments;
						cur.localVars[14] = lNewId;
						cur.localVars[15] = returnValue;
						// Looks up ROW.ID. lNewId was copied into slot 14 just before this call
						// and is reloaded from that slot afterwards, so the value written is the
						// frame's copy.
						System.Object idTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
							".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"
						}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
						edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
						session = cur.localVars[12];
						arguments = cur.localVars[13];
						lNewId = cur.localVars[14];
						returnValue = cur.localVars[15];
						idValueBinding.obj = Microsoft.JScript.Convert.ToObject(idTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// ROW.ID is assigned the NewId text, not the raw cell object.
						idValueBinding.SetValue(lNewId);
						cur.localVars[0] = edvClient;
						cur.localVars[1] = edvSender;
						cur.localVars[2] = edvJSData;
						cur.localVars[3] = edvcodelinked;
						cur.localVars[4] = edvar;
						cur.localVars[5] = edvarlinked;
						cur.localVars[6] = edvarvalue;
						cur.localVars[7] = edvarvalueserialized;
						cur.localVars[8] = edvarname;
						cur.localVars[9] = edvnew;
						cur.localVars[10] = edvcode;
						cur.localVars[11] = edvDebugPause;
						cur.localVars[12] = session;
						cur.localVars[13] = arguments;
						cur.localVars[14] = lNewId;
						cur.localVars[15] = returnValue;
						// Looks up ROW.DESIGNATION, the second field of the new row.
						System.Object designationTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
							".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.DESIGNATION"
						}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
						edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
						session = cur.localVars[12];
						arguments = cur.localVars[13];
						lNewId = cur.localVars[14];
						returnValue = cur.localVars[15];
						designationValueBinding.obj = Microsoft.JScript.Convert.ToObject(designationTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// DESIGNATION is set to the string "0", not to the number 0.
						designationValueBinding.SetValue("0");
						cur.localVars[0] = edvClient;
						cur.localVars[1] = edvSender;
						cur.localVars[2] = edvJSData;
						cur.localVars[3] = edvcodelinked;
						cur.localVars[4] = edvar;
						cur.localVars[5] = edvarlinked;
						cur.localVars[6] = edvarvalue;
						cur.localVars[7] = edvarvalueserialized;
						cur.localVars[8] = edvarname;
						cur.localVars[9] = edvnew;
						cur.localVars[10] = edvcode;
						cur.localVars[11] = edvDebugPause;
						cur.localVars[12] = session;
						cur.localVars[13] = arguments;
						cur.localVars[14] = lNewId;
						cur.localVars[15] = returnValue;
						// Looks up DTMAXID.CLOSE. It is written last, after both row fields have
						// been set.
						System.Object closeTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {
							".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW.DTMAXID.CLOSE"
						}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						cur = (Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop());
						edvClient = (EDV.EDVServer.Client)(cur.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(cur.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(cur.localVars[2]);
						session = cur.localVars[12];
						arguments = cur.localVars[13];
						lNewId = cur.localVars[14];
						returnValue = cur.localVars[15];
						closeValueBinding.obj = Microsoft.JScript.Convert.ToObject(closeTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// Setting CLOSE to true ends the sequence that setting OPEN to true
						// started.
						closeValueBinding.SetValue(true);
					}
				}
				// Final copy of the locals into the frame, reached whether or not the conditions
				// held. It runs before the finally block pops the frame.
				cur.localVars[0] = edvClient;
				cur.localVars[1] = edvSender;
				cur.localVars[2] = edvJSData;
				cur.localVars[3] = edvcodelinked;
				cur.localVars[4] = edvar;
				cur.localVars[5] = edvarlinked;
				cur.localVars[6] = edvarvalue;
				cur.localVars[7] = edvarvalueserialized;
				cur.localVars[8] = edvarname;
				cur.localVars[9] = edvnew;
				cur.localVars[10] = edvcode;
				cur.localVars[11] = edvDebugPause;
				cur.localVars[12] = session;
				cur.localVars[13] = arguments;
				cur.localVars[14] = lNewId;
				cur.localVars[15] = returnValue;
			} finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the frame has been popped. With the script as written, this is the
			// value last read from slot 15.
			return returnValue;
		}
		/// <summary>
		/// Carries out edvcodelinked. It reads the variable named pvarlink, turns its Value into
		/// text, appends psubvar, and runs edvServer.edvcode on the combined string with the
		/// caller's client and script data. For example, a link variable holding ".A.B" with
		/// psubvar ".C" runs the code for ".A.B.C". The client and script data come from slots 0
		/// and 2 of the parent frame and are written back there before returning.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			// ScriptObjectStackTop().GetParent() reaches the enclosing frame. The cast requires
			// that parent to be a StackFrame laid out like the one ValueFromScript pushes, with
			// the client in slot 0 and the script data in slot 2.
			Microsoft.JScript.ScriptObject getSource = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local = ((Microsoft.JScript.StackFrame)getSource).localVars;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			getSource.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// Convert.ToString with true applies JScript string conversion to the late-bound
			// ToString result before psubvar is appended.
			returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] {}, false, false, engine), true) + psubvar, edvClient, edvJSData);
			// The parent frame is looked up again after the call, and the client and script data
			// are stored back into slots 0 and 2, which ValueFromScript reloads after the call
			// returns.
			Microsoft.JScript.ScriptObject getSource0 = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local0 = ((Microsoft.JScript.StackFrame)getSource0).localVars;
			local0[0] = edvClient;
			local0[2] = edvJSData;
			getSource0.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Carries out edvar. With a sender, it returns the sender's indexer entry for varName.
		/// Otherwise it asks edvServer.edvar for the variable, using the client and script data
		/// from the parent frame. In ValueFromScript only the server branch is reached, because no
		/// sender is passed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject getSource = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local = ((Microsoft.JScript.StackFrame)getSource).localVars;
			EDV.EDVInterfaces.IVariable returnValue1;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			getSource.GetParent();
			// JScript loose equality against null treats a null or undefined sender the same, so
			// both fall through to the server lookup.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				returnValue1 = edvSender[varName];
			}
			else {
				returnValue1 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Restores slots 0 and 2 of the parent frame from the values read on entry, so the
			// caller reloads the same client and script data.
			Microsoft.JScript.ScriptObject getSource0 = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local0 = ((Microsoft.JScript.StackFrame)getSource0).localVars;
			local0[0] = edvClient;
			local0[2] = edvJSData;
			getSource0.GetParent();
			return returnValue1;
		}
		/// <summary>
		/// Carries out edvarlinked with two lookups. The variable named varLinkName is read, its
		/// Value turned into text, and that text used as the name of the variable to return. For
		/// example, if ".A" holds ".B", the result is the variable ".B". Both lookups use the
		/// caller's client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject getSource = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local = ((Microsoft.JScript.StackFrame)getSource).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			getSource.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// The inner lookup's Value is stringified with JScript conversion before it is used as
			// a name.
			returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] {}, false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject getSource0 = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local0 = ((Microsoft.JScript.StackFrame)getSource0).localVars;
			local0[0] = edvClient;
			local0[2] = edvJSData;
			getSource0.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Carries out edvarvalue. It returns the Value of the named variable from edvServer.edvar,
		/// not the variable, then restores slots 0 and 2 of the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			Microsoft.JScript.ScriptObject getSource = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local = ((Microsoft.JScript.StackFrame)getSource).localVars;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			getSource.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject getSource0 = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local0 = ((Microsoft.JScript.StackFrame)getSource0).localVars;
			local0[0] = edvClient;
			local0[2] = edvJSData;
			getSource0.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Carries out edvarvalueserialized. It returns the named variable's ValueSerialized,
		/// except that a value whose runtime type is an array yields DBNull.Value, which is
		/// JScript's null. So an array comes back as null while a string or number passes through
		/// unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			Microsoft.JScript.ScriptObject getSource = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local = ((Microsoft.JScript.StackFrame)getSource).localVars;
			System.Object returnValue;
			System.Object returnValue0;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			getSource.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// ValueSerialized is kept in returnValue and only replaced by DBNull.Value when the
			// IsArray test below is truthy.
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(returnValue, engine);
			// GetType and IsArray are reached by late binding, so the test uses the runtime type
			// of the serialized value, not a declared type.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[] {}, false, false, engine), engine);
			if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) returnValue0 = System.DBNull.Value; else returnValue0 = returnValue;
			Microsoft.JScript.ScriptObject getSource0 = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local0 = ((Microsoft.JScript.StackFrame)getSource0).localVars;
			local0[0] = edvClient;
			local0[2] = edvJSData;
			getSource0.GetParent();
			return returnValue0;
		}
		/// <summary>
		/// Carries out edvarname. It returns the Name of either the sender's indexed entry or the
		/// server's variable for varName, using the same sender-or-server choice as EdvVar. Slots 0
		/// and 2 of the parent frame are restored afterwards.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject getSource = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local = ((Microsoft.JScript.StackFrame)getSource).localVars;
			System.String returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			getSource.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				returnValue = edvSender[varName].Name;
			}
			else {
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject getSource0 = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local0 = ((Microsoft.JScript.StackFrame)getSource0).localVars;
			local0[0] = edvClient;
			local0[2] = edvJSData;
			getSource0.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Carries out edvnew. Without newName it returns Variable.FromModel(source). With a name,
		/// it builds the model variable and has the client clone it under that name. Only the
		/// client in slot 0 of the parent frame is read and restored, because no script data is
		/// used.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject getSource = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)getSource).localVars[0];
			getSource.GetParent();
			// The script tests newName == undefined; here an omitted argument arrives as null and
			// selects the plain FromModel path.
			if(newName == null) {
				returnValue = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject getSource0 = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local = ((Microsoft.JScript.StackFrame)getSource0).localVars;
			local[0] = edvClient;
			getSource0.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Carries out edvcode. It runs edvServer.edvcode on pvar with the caller's client. When
		/// args is not null, the args are wrapped in a new EDVJSData; otherwise the caller's script
		/// data is passed on unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject getSource = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local = ((Microsoft.JScript.StackFrame)getSource).localVars;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local[2];
			getSource.GetParent();
			// Whichever script data is passed, slot 2 of the parent frame is restored afterwards
			// to the caller's original edvJSData, not to the new object built from args.
			returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject getSource0 = engine.ScriptObjectStackTop().GetParent();
			System.Object[] local0 = ((Microsoft.JScript.StackFrame)getSource0).localVars;
			local0[0] = edvClient;
			local0[2] = edvJSData;
			getSource0.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Carries out edvDebugPause. It repeatedly calls EDVDebug.Pause with the debug id, line,
		/// current localValues and a this object. Each non-null string returned is evaluated, and
		/// the result becomes the localValues shown on the next pause. The loop ends when Pause
		/// returns null. This method has its own stack frame, which the evaluated text runs in.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.String toEval;
			System.Object msg = null;
			System.Object returnValue = null;
			Microsoft.JScript.ScriptObject getSource = engine.ScriptObjectStackTop().GetParent();
			// Only slot 2 of the parent frame is read here. If that script data is null or
			// undefined, the debug id passed to Pause is 0.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)getSource).localVars[2];
			getSource.GetParent();
			// The this object passed to Pause is thisObject unless it is null or undefined, in
			// which case the @this received by the helper is used instead.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null) {
				try {
					// Before evaluating, edvJSData is written into the parent frame and the locals
					// into this method's own frame at the stack top, so the evaluated text can
					// read and assign them by name.
					Microsoft.JScript.ScriptObject getSource0 = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)getSource0).localVars[2] = edvJSData;
					getSource0.GetParent();
					System.Object[] local = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					local[0] = line;
					local[1] = localValues;
					local[2] = thisObject;
					local[3] = toEval;
					local[4] = msg;
					local[5] = returnValue;
					local[6] = edvJSData;
					// The text is evaluated in the scope of the current frame, so it sees the
					// locals listed in the edvDebugPause declaration.
					System.Object evalRet = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads back anything the evaluated text assigned. The parent frame's script
					// data is read first, then this frame's slots, with line coerced to Int32.
					Microsoft.JScript.ScriptObject getSource1 = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)getSource1).localVars[2];
					getSource1.GetParent();
					System.Object[] local0 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (Int32)Microsoft.JScript.Convert.Coerce2(local0[0], System.TypeCode.Int32, false);
					localValues = local0[1];
					thisObject = local0[2];
					toEval = Microsoft.JScript.Convert.ToString(local0[3], true);
					msg = local0[4];
					returnValue = local0[5];
					edvJSData = (EDV.EDVServer.EDVJSData)local0[6];
					// The eval result replaces localValues after the reload, so an assignment to
					// localValues inside the evaluated text is overwritten by the evaluation's own
					// result.
					localValues = evalRet;
				}
				catch(System.Exception exception) {
					// An exception during evaluation becomes text: localValues is set to "Error :
					// " followed by the JScript string form of the thrown value, and the loop
					// moves on to the next Pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, edvJSData is stored in the parent frame's slot 2 and the locals in
			// this frame, so values changed by evaluated text are left in both frames.
			Microsoft.JScript.ScriptObject getSource2 = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)getSource2).localVars[2] = edvJSData;
			getSource2.GetParent();
			System.Object[] local1 = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			local1[0] = line;
			local1[1] = localValues;
			local1[2] = thisObject;
			local1[3] = toEval;
			local1[4] = msg;
			local1[5] = returnValue;
			local1[6] = edvJSData;
		}
	}
}
