/*
 * Runs an on-change handler for one server variable. When the NEWROW variable is changing and its
 * value is truthy, it does five things in order: sets the max-id source's OPEN flag, reads the
 * NewId column of that source's first row, left-pads a one-character id with "0", writes the id,
 * the designation "Nouveau" and a true GESTIONQUOTAS flag into the ROW variables, and finally sets
 * the CLOSE flag. ValueFromScript drives this through the JScript runtime. It pushes a frame whose
 * slots hold the client, sender, script data, nine helper functions and the script's locals. It
 * copies its C# locals into those slots before every edvar lookup and back afterwards. The static
 * helpers find the client and script data in slots 0 and 2 of the enclosing frame and write them
 * back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Binds one server Variable to a handler script (kept as text in _edvjsc_source) and to
	/// ValueFromScript, which carries out that script's steps through the JScript runtime. The
	/// constructor links the instance and its Variable in both directions.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// The handler text. ValueFromScript follows it step for step, including the short-circuit
		/// of &amp;&amp;: Value is read only after Changing has proved truthy. The two must be kept
		/// in step by hand, because nothing here compares them.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW.DTMAXID.OPEN\").Value = true;\r\n\r\n\tvar lNewId = (edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW.DTMAXID\").Value).Rows[0].Item[\"NewId\"].ToString();\r\n\tif (lNewId.Length == 1) lNewId = \"0\" + lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value = lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DESIGNATION\").Value=\"Nouveau\";\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.GESTIONQUOTAS\").Value=true;\r\n\r\n\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW.DTMAXID.CLOSE\").Value = true;\r\n}\r\n";

		/// <summary>
		/// A public const, so any assembly that reads it gets the value copied in at build time;
		/// changing it means rebuilding those readers.
		/// </summary>
		public const double _edvjsc_time = 1.8331867016659345e+21;

		/// <summary>
		/// Unlike _edvjsc_time, this is a mutable static, so readers see changes made at run time.
		/// </summary>
		public static int _edvjsc_line = 17325;

		/// <summary>
		/// Called first by the constructor; it sets nothing, so the constructor's only effect is
		/// the linking below.
		/// </summary>
		private void InitializeFields()
		{
		}

		/// <summary>
		/// Stores the Variable in the inherited me field, then points that Variable's jscObject
		/// back at this instance. The back link is skipped when the Variable compares equal to
		/// DBNull.Value under JScript's loose equality.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			// The assignment to me sits inside the comparison, so me is set even when the method
			// returns early without linking back.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = variable, System.DBNull.Value))
				return;
			// Gives the Variable a reference to this handler, so code holding the Variable can
			// reach ValueFromScript.
			this.me.jscObject = this;
		}

		/// <summary>
		/// Runs the handler once, for the given client, sender and script data. The JScript helpers
		/// are declared first and stored in a pushed stack frame. Each edvar lookup in the script
		/// becomes a late-bound call surrounded by copies between the C# locals and the frame
		/// slots. Member reads and writes (Changing, Value, Rows, Item, Length) go through
		/// LateBinding objects. The frame is popped in finally, and the method returns whatever
		/// slot 15 held at the last copy-back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine is needed both for pushing the frame and for every late-bound call and
			// conversion below.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The slot order is a contract. EdvCodeLinked, Edvar, EdvarLinked, EdvarValue,
			// EdvarValueSerialized, EdvarName and EdvCode read the client from slot 0 and the
			// script data from slot 2 of this frame, and write them back there. EdvNew uses slot 0
			// and EdvDebugPause uses slot 2. Reordering these fields without changing those
			// helpers would hand them the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod
			(
				this,
				new Microsoft.JScript.JSLocalField[]
				{
					new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 4)
					, new Microsoft.JScript.JSLocalField("edvarlinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 9)
					, new Microsoft.JScript.JSLocalField("edvcode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof (object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof (object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lNewId", typeof (object).TypeHandle, 14)
					, new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 15)
				}
				, engine
			);

			// C# mirrors of frame slots 3 to 11; they are set once and copied into the frame
			// before lookups, never read back.
			Microsoft.JScript.ScriptFunction edvCodeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, edvDebugPauseFunction;
			// Mirrors of slots 12 to 15. lNewId and returnValue start as null; the body assigns
			// returnValue only from slot 15.
			object session, arguments, lNewId = null, returnValue = null;
			try
			{
				// Declares edvcodelinked, backed by EdvCodeLinked. It reads the variable named
				// pvarlink, turns its value into a string, appends psubvar and runs the joined
				// text through edvServer.edvcode. For example, a link value of ".A" and a psubvar
				// of ".B" run ".A.B". The last two local fields give the helper's own slot layout
				// after its parameters.
				edvCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof (string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof (string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvar, backed by Edvar, the only helper the handler body actually
				// calls. With a sender it indexes the sender by name; without one it asks
				// edvServer, using the frame's client and script data.
				edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvarlinked, a double lookup. The value of the first variable, as a
				// string, is the name of the variable returned. If variable X holds ".Y.Z", the
				// result is variable ".Y.Z".
				edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof (string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvarvalue, which returns the Value of a named variable rather than the
				// variable itself.
				edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Declares edvarvalueserialized, which returns a variable's ValueSerialized unless
				// its runtime type is an array. In that case the script returns null, and the C#
				// body returns DBNull.Value.
				edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof (object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Declares edvarname, which resolves a variable just as edvar does but returns
				// only its Name.
				edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof (string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Declares edvnew. It builds a variable from a model through Variable.FromModel,
				// then clones it under newName through the client when a name is given. Its local
				// list has no script-data slot, and EdvNew reads only the client.
				edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof (object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof (string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Declares edvcode. When args is undefined it passes the current edvJSData on
				// unchanged; otherwise it wraps args in a new EDVJSData for that one call.
				edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof (object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof (object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Declares edvDebugPause. Its true flag gives it its own frame of seven slots. It
				// loops while EDVDebug.Pause returns text, evaluating that text and feeding the
				// result, or an "Error : " message, back as localValues.
				edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof (int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof (object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof (object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof (string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:235", typeof (object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Each member access in the script has its own LateBinding holding just the member
				// name. Its obj is set to the target right before use, so reusing one binding for
				// two targets would still work only if obj is reset each time.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding newRowValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding openValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding maxIdValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
				Microsoft.JScript.LateBinding itemBinding = new Microsoft.JScript.LateBinding("Item");
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding lengthBinding = new Microsoft.JScript.LateBinding("Length");
				// Loose JScript equality (==), used for the Length test, so a length reported as a
				// number or as a numeric string both match 1.
				Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
				Microsoft.JScript.LateBinding idValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding designationValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding quotasValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding closeValueBinding = new Microsoft.JScript.LateBinding("Value");
				// Derives session and arguments the way the script runtime would, leaving null
				// when the client or script data is absent (loosely equal to DBNull).
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, (object)System.DBNull.Value) ? edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, (object)System.DBNull.Value) ? edvJSData.Arguments : null;
				// The helpers take the client and script data from frame slots rather than from C#
				// parameters. The current C# values must therefore be in the frame before the
				// call.
				object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = edvCodeLinkedFunction;
				localVars[4] = edvarFunction;
				localVars[5] = edvarLinkedFunction;
				localVars[6] = edvarValueFunction;
				localVars[7] = edvarValueSerializedFunction;
				localVars[8] = edvarNameFunction;
				localVars[9] = edvNewFunction;
				localVars[10] = edvCodeFunction;
				localVars[11] = edvDebugPauseFunction;
				localVars[12] = session;
				localVars[13] = arguments;
				localVars[14] = lNewId;
				localVars[15] = returnValue;
				// Calls the edvar closure with only a name. Edvar then sees no sender and resolves
				// the name through edvServer.
				object variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW"}, false, false, engine);
				// Copies the frame back, because the helper writes slots 0 and 2 of the enclosing
				// frame and the script's locals live there.
				localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVars[0];
				edvSender = (EDV.EDVServer.Variable)localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				session = localVars[12];
				arguments = localVars[13];
				lNewId = localVars[14];
				returnValue = localVars[15];
				// Reads Changing from the looked-up NEWROW variable; Convert.ToBoolean applies
				// JScript truthiness.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
				// When Changing is falsy, the whole body is skipped and only the final frame sync
				// runs.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					localVars[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					localVars[3] = edvCodeLinkedFunction;
					localVars[4] = edvarFunction;
					localVars[5] = edvarLinkedFunction;
					localVars[6] = edvarValueFunction;
					localVars[7] = edvarValueSerializedFunction;
					localVars[8] = edvarNameFunction;
					localVars[9] = edvNewFunction;
					localVars[10] = edvCodeFunction;
					localVars[11] = edvDebugPauseFunction;
					localVars[12] = session;
					localVars[13] = arguments;
					localVars[14] = lNewId;
					localVars[15] = returnValue;
					// NEWROW is looked up a second time instead of reusing the first result,
					// matching the two separate edvar calls in the script.
					variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW"}, false, false, engine);
					localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localVars[0];
					edvSender = (EDV.EDVServer.Variable)localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
					session = localVars[12];
					arguments = localVars[13];
					lNewId = localVars[14];
					returnValue = localVars[15];
					newRowValueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
					// JScript truthiness: true, a non-zero number or a non-empty string passes,
					// while false, 0, "" and null do not.
					if (Microsoft.JScript.Convert.ToBoolean(newRowValueBinding.GetNonMissingValue(), true))
					{
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						localVars[0] = edvClient;
						localVars[1] = edvSender;
						localVars[2] = edvJSData;
						localVars[3] = edvCodeLinkedFunction;
						localVars[4] = edvarFunction;
						localVars[5] = edvarLinkedFunction;
						localVars[6] = edvarValueFunction;
						localVars[7] = edvarValueSerializedFunction;
						localVars[8] = edvarNameFunction;
						localVars[9] = edvNewFunction;
						localVars[10] = edvCodeFunction;
						localVars[11] = edvDebugPauseFunction;
						localVars[12] = session;
						localVars[13] = arguments;
						localVars[14] = lNewId;
						localVars[15] = returnValue;
						// The OPEN flag is set before DTMAXID's value is read, and CLOSE only
						// after the three row fields are written. Moving those writes changes what
						// the table read sees, so keep the script's order.
						variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW.DTMAXID.OPEN"}, false, false, engine);
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars[0];
						edvSender = (EDV.EDVServer.Variable)localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						lNewId = localVars[14];
						returnValue = localVars[15];
						openValueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
						openValueBinding.SetValue(true);

						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						localVars[0] = edvClient;
						localVars[1] = edvSender;
						localVars[2] = edvJSData;
						localVars[3] = edvCodeLinkedFunction;
						localVars[4] = edvarFunction;
						localVars[5] = edvarLinkedFunction;
						localVars[6] = edvarValueFunction;
						localVars[7] = edvarValueSerializedFunction;
						localVars[8] = edvarNameFunction;
						localVars[9] = edvNewFunction;
						localVars[10] = edvCodeFunction;
						localVars[11] = edvDebugPauseFunction;
						localVars[12] = session;
						localVars[13] = arguments;
						localVars[14] = lNewId;
						localVars[15] = returnValue;

						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						localVars[0] = edvClient;
						localVars[1] = edvSender;
						localVars[2] = edvJSData;
						localVars[3] = edvCodeLinkedFunction;
						localVars[4] = edvarFunction;
						localVars[5] = edvarLinkedFunction;
						localVars[6] = edvarValueFunction;
						localVars[7] = edvarValueSerializedFunction;
						localVars[8] = edvarNameFunction;
						localVars[9] = edvNewFunction;
						localVars[10] = edvCodeFunction;
						localVars[11] = edvDebugPauseFunction;
						localVars[12] = session;
						localVars[13] = arguments;
						localVars[14] = lNewId;
						localVars[15] = returnValue;

						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						localVars[0] = edvClient;
						localVars[1] = edvSender;
						localVars[2] = edvJSData;
						localVars[3] = edvCodeLinkedFunction;
						localVars[4] = edvarFunction;
						localVars[5] = edvarLinkedFunction;
						localVars[6] = edvarValueFunction;
						localVars[7] = edvarValueSerializedFunction;
						localVars[8] = edvarNameFunction;
						localVars[9] = edvNewFunction;
						localVars[10] = edvCodeFunction;
						localVars[11] = edvDebugPauseFunction;
						localVars[12] = session;
						localVars[13] = arguments;
						localVars[14] = lNewId;
						localVars[15] = returnValue;

						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						localVars[0] = edvClient;
						localVars[1] = edvSender;
						localVars[2] = edvJSData;
						localVars[3] = edvCodeLinkedFunction;
						localVars[4] = edvarFunction;
						localVars[5] = edvarLinkedFunction;
						localVars[6] = edvarValueFunction;
						localVars[7] = edvarValueSerializedFunction;
						localVars[8] = edvarNameFunction;
						localVars[9] = edvNewFunction;
						localVars[10] = edvCodeFunction;
						localVars[11] = edvDebugPauseFunction;
						localVars[12] = session;
						localVars[13] = arguments;
						localVars[14] = lNewId;
						localVars[15] = returnValue;
						// Looks up the max-id variable whose Value is read as a table below.
						variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW.DTMAXID"}, false, false, engine);
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars[0];
						edvSender = (EDV.EDVServer.Variable)localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						lNewId = localVars[14];
						returnValue = localVars[15];
						maxIdValueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
						// Rows is read from the variable's Value, not from the variable itself.
						rowsBinding.obj = Microsoft.JScript.Convert.ToObject(maxIdValueBinding.GetNonMissingValue(), engine);
						// Index 0 is the first row; NewId is taken from that row alone.
						object row = rowsBinding.Call(new object[]{0}, false, true, engine);

						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars[0];
						edvSender = (EDV.EDVServer.Variable)localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						lNewId = localVars[14];
						returnValue = localVars[15];
						itemBinding.obj = Microsoft.JScript.Convert.ToObject(row, engine);
						// Item is called with the column name, so the column must be named exactly
						// "NewId".
						object item = itemBinding.Call(new object[]{"NewId"}, false, true, engine);
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars[0];
						edvSender = (EDV.EDVServer.Variable)localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						lNewId = localVars[14];
						returnValue = localVars[15];
						object idText;
						// A non-null cell is turned into text by its own ToString. For example, an
						// integer 7 gives "7" and 12 gives "12".
						if (item != null) idText = item.ToString();
						else
						{
							toStringBinding.obj = Microsoft.JScript.Convert.ToObject(item, engine);
							idText = toStringBinding.Call(new object[0], false, false, engine);
						}

						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars[0];
						edvSender = (EDV.EDVServer.Variable)localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						lNewId = localVars[14];
						returnValue = localVars[15];
						// lNewId becomes the cell's text and is then padded. "7" has length 1 and
						// becomes "07". "12" and "123" keep their length, so they pass through
						// unchanged.
						lNewId = idText;
						lengthBinding.obj = Microsoft.JScript.Convert.ToObject(lNewId, engine);
						if (equality.EvaluateEquality(lengthBinding.GetNonMissingValue(), 1))
							lNewId = "0" + Microsoft.JScript.Convert.ToString(lNewId, true);
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						localVars[0] = edvClient;
						localVars[1] = edvSender;
						localVars[2] = edvJSData;
						localVars[3] = edvCodeLinkedFunction;
						localVars[4] = edvarFunction;
						localVars[5] = edvarLinkedFunction;
						localVars[6] = edvarValueFunction;
						localVars[7] = edvarValueSerializedFunction;
						localVars[8] = edvarNameFunction;
						localVars[9] = edvNewFunction;
						localVars[10] = edvCodeFunction;
						localVars[11] = edvDebugPauseFunction;
						localVars[12] = session;
						localVars[13] = arguments;
						localVars[14] = lNewId;
						localVars[15] = returnValue;
						// Looks up ROW.ID; the frame already holds the padded lNewId, in case the
						// helper reads it.
						variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"}, false, false, engine);
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars[0];
						edvSender = (EDV.EDVServer.Variable)localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						lNewId = localVars[14];
						returnValue = localVars[15];
						idValueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
						// Writes the padded text, not the raw cell value, so ROW.ID receives a
						// string such as "07".
						idValueBinding.SetValue(lNewId);
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						localVars[0] = edvClient;
						localVars[1] = edvSender;
						localVars[2] = edvJSData;
						localVars[3] = edvCodeLinkedFunction;
						localVars[4] = edvarFunction;
						localVars[5] = edvarLinkedFunction;
						localVars[6] = edvarValueFunction;
						localVars[7] = edvarValueSerializedFunction;
						localVars[8] = edvarNameFunction;
						localVars[9] = edvNewFunction;
						localVars[10] = edvCodeFunction;
						localVars[11] = edvDebugPauseFunction;
						localVars[12] = session;
						localVars[13] = arguments;
						localVars[14] = lNewId;
						localVars[15] = returnValue;
						variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DESIGNATION"}, false, false, engine);

						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars[0];
						edvSender = (EDV.EDVServer.Variable)localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						lNewId = localVars[14];
						returnValue = localVars[15];
						designationValueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
						// A fixed default designation for the new row.
						designationValueBinding.SetValue("Nouveau");

						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						localVars[0] = edvClient;
						localVars[1] = edvSender;
						localVars[2] = edvJSData;
						localVars[3] = edvCodeLinkedFunction;
						localVars[4] = edvarFunction;
						localVars[5] = edvarLinkedFunction;
						localVars[6] = edvarValueFunction;
						localVars[7] = edvarValueSerializedFunction;
						localVars[8] = edvarNameFunction;
						localVars[9] = edvNewFunction;
						localVars[10] = edvCodeFunction;
						localVars[11] = edvDebugPauseFunction;
						localVars[12] = session;
						localVars[13] = arguments;
						localVars[14] = lNewId;
						localVars[15] = returnValue;
						variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.GESTIONQUOTAS"}, false, false, engine);
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars[0];
						edvSender = (EDV.EDVServer.Variable)localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						lNewId = localVars[14];
						returnValue = localVars[15];
						quotasValueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
						// The quota flag of the new row defaults to true.
						quotasValueBinding.SetValue(true);
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						localVars[0] = edvClient;
						localVars[1] = edvSender;
						localVars[2] = edvJSData;
						localVars[3] = edvCodeLinkedFunction;
						localVars[4] = edvarFunction;
						localVars[5] = edvarLinkedFunction;
						localVars[6] = edvarValueFunction;
						localVars[7] = edvarValueSerializedFunction;
						localVars[8] = edvarNameFunction;
						localVars[9] = edvNewFunction;
						localVars[10] = edvCodeFunction;
						localVars[11] = edvDebugPauseFunction;
						localVars[12] = session;
						localVars[13] = arguments;
						localVars[14] = lNewId;
						localVars[15] = returnValue;
						variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW.DTMAXID.CLOSE"}, false, false, engine);
						localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars[0];
						edvSender = (EDV.EDVServer.Variable)localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						lNewId = localVars[14];
						returnValue = localVars[15];
						closeValueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
						// Sets CLOSE as the last step of the branch, after ID, DESIGNATION and
						// GESTIONQUOTAS have been set.
						closeValueBinding.SetValue(true);
					}
				}

				// This final sync runs on both paths, whether or not the branches were taken, so
				// the frame ends up holding the script's last local values.
				localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = edvCodeLinkedFunction;
				localVars[4] = edvarFunction;
				localVars[5] = edvarLinkedFunction;
				localVars[6] = edvarValueFunction;
				localVars[7] = edvarValueSerializedFunction;
				localVars[8] = edvarNameFunction;
				localVars[9] = edvNewFunction;
				localVars[10] = edvCodeFunction;
				localVars[11] = edvDebugPauseFunction;
				localVars[12] = session;
				localVars[13] = arguments;
				localVars[14] = lNewId;
				localVars[15] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start, even when a lookup or setter throws. This
				// keeps the engine's scope stack balanced for the next script run on the same
				// engine.
				engine.PopScriptObject();
			}
			// Slot 15 starts as null, and none of the steps above assign it another value.
			return returnValue;
		}

		/// <summary>
		/// Backs edvcodelinked. It takes the client and script data from the enclosing frame's
		/// slots 0 and 2. It converts the linked variable's Value to text with a late-bound
		/// ToString, appends psubvar and runs the result through edvServer.edvcode. Finally it
		/// stores client and script data back into the enclosing frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			// The parent of the engine's current scope is treated as a StackFrame laid out as in
			// ValueFromScript. Slot 0 must hold a Client and slot 2 an EDVJSData, or the casts
			// fail.
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// ToString is late-bound, so a Value of any type yields text. A number 5 gives "5".
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
			// Plain string concatenation: with link text ".X" and psubvar ".Y", edvcode receives
			// ".X.Y".
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, client, jsData);
			// Writing client and script data back keeps the enclosing frame consistent with what
			// this helper used, since ValueFromScript copies those slots into its locals after the
			// call.
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerScope).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			callerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvar. It resolves a variable by name either through the given sender or through
		/// edvServer with the frame's client and script data, then writes both back into the
		/// enclosing frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// A sender that is null, or loosely equal to null in JScript, counts as absent, so the
			// name is looked up server-wide.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				// With a sender, the name is resolved through the sender's indexer, and the client
				// and script data play no part in the lookup.
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}

			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerScope).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			callerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarlinked. The first variable's Value, turned into text with a late-bound
		/// ToString, is used as the name of the variable returned. If "A" holds ".B.C", the result
		/// is variable ".B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
			// Both lookups use the same client and script data taken from the enclosing frame.
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), client, jsData);
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerScope).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			callerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarvalue. It looks the name up through edvServer and returns that variable's
		/// Value, then restores client and script data in the enclosing frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerScope).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			callerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarvalueserialized. It reads ValueSerialized, asks its runtime type for IsArray
		/// through late-bound GetType and IsArray, and returns DBNull.Value for arrays. Any other
		/// value is returned as is. A string passes through, while a byte or object array yields
		/// DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			object value, result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			// IsArray is converted with JScript truthiness before choosing between the two
			// results.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else result = value;
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerScope).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			callerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarname. It resolves the variable as Edvar does, through the sender when one is
		/// given and otherwise through edvServer, and returns its Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}

			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerScope).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			callerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvnew. It reads only the client (slot 0) from the enclosing frame. It builds a
		/// variable from source with Variable.FromModel and, when newName is given, returns the
		/// client's clone of it under that name instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentScope).localVars[0];
			parentScope.GetParent();
			// Without a name, the FromModel result is returned directly and the client is not
			// involved.
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}

			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)callerScope).localVars[0] = client;
			callerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvcode. It runs pvar through edvServer.edvcode with the frame's client, using
		/// either the frame's script data or a fresh EDVJSData built from args.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// A non-null args gets its own EDVJSData for this call only. The frame's jsData is
			// untouched and is what gets written back below.
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData);
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			object[] callerLocals = ((Microsoft.JScript.StackFrame)callerScope).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			callerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvDebugPause and runs in its own frame of seven slots. It repeatedly hands the
		/// debug id, line, localValues and an object to EDVDebug.Pause. Each text it returns is
		/// evaluated in the engine's current scope, and the result, or an error message, becomes
		/// the next localValues. The loop ends only when Pause returns null. Afterwards the script
		/// data and all seven local slots are written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null, returnValue = null;
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScope).localVars[2];
			parentScope.GetParent();
			// The debug id is 0 when the script data is absent (loosely DBNull). The object shown
			// is thisObject unless it is null or DBNull, in which case the function's own this is
			// used.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, the current script data and all seven locals are pushed
					// into the frames, so the evaluated text can read and change line,
					// localValues, thisObject and the others by name.
					Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)scope).localVars[2] = jsData;
					scope.GetParent();
					object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = message;
					locals[5] = returnValue;
					locals[6] = jsData;
					// The text is evaluated in the engine's current scope, and this loop stays in
					// it until Pause returns null.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads back anything the evaluated text changed, including the script data in
					// the enclosing frame and this function's own locals.
					Microsoft.JScript.ScriptObject evalScope = engine.ScriptObjectStackTop().GetParent();
					jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)evalScope).localVars[2];
					evalScope.GetParent();
					locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					// line is coerced back to Int32, so a script assignment such as line = "12"
					// becomes 12.
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					message = locals[4];
					returnValue = locals[5];
					jsData = (EDV.EDVServer.EDVJSData)locals[6];
					// The evaluation result overrides localValues even if the evaluated text
					// assigned localValues itself. Evaluating "1+1" sends 2 on the next Pause.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// The caught exception becomes its JScript value, and the next Pause receives
					// "Error : " followed by its text. The loop then continues rather than ending.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}

			// After the loop ends, the script data goes back to the enclosing frame and the final
			// locals to this function's frame, so the caller sees any changes made during
			// debugging.
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)callerScope).localVars[2] = jsData;
			callerScope.GetParent();
			object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			frameLocals[0] = line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = message;
			frameLocals[5] = returnValue;
			frameLocals[6] = jsData;
		}
	}
}
