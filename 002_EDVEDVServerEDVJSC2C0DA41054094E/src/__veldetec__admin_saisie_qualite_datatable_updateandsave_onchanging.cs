/*
 * Reacts to a change of the DATATABLE UPDATEANDSAVE variable. When that variable is changing and
 * its value is truthy, it reads the current ROW.ID, sets UPDATE and OPEN to true, writes the saved
 * key back to ROW.ID and finally sets SEARCH to true. ValueFromScript runs inside a script stack
 * frame whose 16 slots mirror its locals; it copies those locals into the frame before every call
 * to the nested edvar helper and copies them back afterwards, because the helpers read and write
 * the client and script data through those slots. The static Edv* methods are the bodies of the
 * nested helper functions; each takes edvClient and edvJSData from the enclosing frame, delegates
 * to edvServer or the client, and stores both values back before returning. The constructor links
 * the handler and its Variable to each other.
 */
using System;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed handler attached to one server Variable: ValueFromScript runs the handler's
	/// steps for a client, and the static methods serve as the helper functions it declares for
	/// that run.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Script text that ValueFromScript carries out step for step: the &amp;&amp; guard, the
		/// lKey capture, then the four assignments in this same order.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.UPDATEANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";

		public const double _edvjsc_time = 1.8331867016658907E+21;

		public static int _edvjsc_line = 19757;

		/// <summary>
		/// Has no body; the constructor still calls it before touching the variable.
		/// </summary>
		private void Initialize() { }

		/// <summary>
		/// Links this handler and the given variable both ways through the inherited me field.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			// The assignment to me happens inside the test, so me is set even when v is null;
			// JScript equality treats null and DBNull alike, so either one returns here before
			// jscObject is set.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			// Back-link from the variable to this handler, made only for a non-null variable.
			me.jscObject = this;
		}

		/// <summary>
		/// Runs the handler for one client. edvSender is kept in frame slot 1, but every lookup
		/// below passes only a name to edvar. Returns the frame's return slot, which the script
		/// never sets, so the result is null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Slot layout the helpers depend on: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11
			// the nine helper functions, 12 session, 13 arguments, 14 lKey, 15 return value. The
			// helpers read and write slots 0 and 2 by position, so reordering this array breaks
			// them. The finally block pops this frame even when a lookup or assignment throws.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lKey", typeof(string).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// lKey starts null and only gets a value inside the inner branch; it travels through
			// slot 14 around every helper call.
			string lKey = null;
			object return_value = null;
			try
			{
				// Each declaration binds a script function name to the static method named in its
				// third argument, with that method's parameter names, slot layout and script text.
				// The functions are created once per run and stored in slots 3 to 11, so evaluated
				// script text can call them by name.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Of the nine helpers, only this one is called below; it resolves every variable
				// path the handler touches.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The true flag here, unlike the others, gives this function a stack frame of its
				// own, which EdvDebugPause uses to expose its locals to evaluated text.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:268", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// A LateBinding is a property accessor by name: its .obj is set to the variable
				// that edvar returns, then GetNonMissingValue reads the property or SetValue
				// writes it.
				Microsoft.JScript.LateBinding Changing = new Microsoft.JScript.LateBinding("Changing");
				// ltb reads UPDATEANDSAVE.Value and ltc writes SEARCH.Value; lte, ltf, lth and lti
				// below serve the ROW.ID read, UPDATE, OPEN and the ROW.ID write, so each instance
				// handles one property access.
				Microsoft.JScript.LateBinding ltb = new Microsoft.JScript.LateBinding("Value"), ltc = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding lte = new Microsoft.JScript.LateBinding("Value"), ltf = new Microsoft.JScript.LateBinding("Value"), lth = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding lti = new Microsoft.JScript.LateBinding("Value");
				// session is the client's script object and arguments the script data's argument
				// list; JScript equality treats a null client or data like DBNull, so each falls
				// back to null instead of being dereferenced.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null, arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Both names point at the same accessor: tmp2 receives the target object and tmp1
				// reads Changing from it.
				Microsoft.JScript.LateBinding tmp1 = Changing, tmp2 = Changing;
				// Copies every local into the frame before the call, so EdvVar finds the current
				// edvClient in slot 0 and edvJSData in slot 2.
				object[] localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = edvcodelinked;
				localVars[4] = edvar;
				localVars[5] = edvarlinked;
				localVars[6] = edvarvalue;
				localVars[7] = edvarvalueserialized;
				localVars[8] = edvarname;
				localVars[9] = edvnew;
				localVars[10] = edvcode;
				localVars[11] = edvDebugPause;
				localVars[12] = session;
				localVars[13] = arguments;
				localVars[14] = lKey;
				localVars[15] = return_value;
				// Calls the edvar script function with the default this object and only the
				// variable path; with no sender given, EdvVar resolves the path through
				// edvServer.edvar.
				object updateAndSaveVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {(string)".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.UPDATEANDSAVE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Reads the locals back, because the helper writes slots 0 and 2 on exit; lKey is
				// converted to a string again each time it is read back.
				object[] tmp3 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)tmp3[0];
				edvSender = (EDV.EDVServer.Variable)tmp3[1];
				edvJSData = (EDV.EDVServer.EDVJSData)tmp3[2];
				session = tmp3[12];
				arguments = tmp3[13];
				lKey = Microsoft.JScript.Convert.ToString(tmp3[14], true);
				return_value = tmp3[15];
				// Convert.ToObject wraps the returned variable so late-bound property access works
				// on it.
				tmp2.obj = Microsoft.JScript.Convert.ToObject(updateAndSaveVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// First operand of the && guard, tested with JScript truthiness: false, 0, an
				// empty string or null skips the whole block, and Value is then never read.
				if (Microsoft.JScript.Convert.ToBoolean(tmp1.GetNonMissingValue(), true))
				{
					// Value and ltd both alias ltb: ltd receives the target and Value reads its
					// Value property.
					Microsoft.JScript.LateBinding Value = ltb, ltd = ltb;
					object[] localVars1 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localVars1[0] = edvClient;
					localVars1[1] = edvSender;
					localVars1[2] = edvJSData;
					localVars1[3] = edvcodelinked;
					localVars1[4] = edvar;
					localVars1[5] = edvarlinked;
					localVars1[6] = edvarvalue;
					localVars1[7] = edvarvalueserialized;
					localVars1[8] = edvarname;
					localVars1[9] = edvnew;
					localVars1[10] = edvcode;
					localVars1[11] = edvDebugPause;
					localVars1[12] = session;
					localVars1[13] = arguments;
					localVars1[14] = lKey;
					localVars1[15] = return_value;
					// The variable is looked up a second time for the second operand, as the
					// script does, instead of reusing the first result.
					object updateAndSaveVar1 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {(string)".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.UPDATEANDSAVE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Same read-back as after the first lookup, keeping the C# locals equal to the
					// frame slots.
					object[] localVars2 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localVars2[0];
					edvSender = (EDV.EDVServer.Variable)localVars2[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars2[2];
					session = localVars2[12];
					arguments = localVars2[13];
					lKey = Microsoft.JScript.Convert.ToString(localVars2[14], true);
					return_value = localVars2[15];
					ltd.obj = Microsoft.JScript.Convert.ToObject(updateAndSaveVar1, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Second operand of the guard: a false Value leaves everything unchanged even
					// while the variable is changing.
					if (Microsoft.JScript.Convert.ToBoolean(Value.GetNonMissingValue(), true))
					{
						Microsoft.JScript.LateBinding Value1 = lte, Value2 = lte;
						object[] localVars3 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						localVars3[0] = edvClient;
						localVars3[1] = edvSender;
						localVars3[2] = edvJSData;
						localVars3[3] = edvcodelinked;
						localVars3[4] = edvar;
						localVars3[5] = edvarlinked;
						localVars3[6] = edvarvalue;
						localVars3[7] = edvarvalueserialized;
						localVars3[8] = edvarname;
						localVars3[9] = edvnew;
						localVars3[10] = edvcode;
						localVars3[11] = edvDebugPause;
						localVars3[12] = session;
						localVars3[13] = arguments;
						localVars3[14] = lKey;
						localVars3[15] = return_value;
						// Reads ROW.ID before UPDATE and OPEN are assigned, so the saved key is
						// the row id that was current when the save was requested.
						object rowIdVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {(string)".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						object[] localVars4 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars4[0];
						edvSender = (EDV.EDVServer.Variable)localVars4[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars4[2];
						session = localVars4[12];
						arguments = localVars4[13];
						lKey = Microsoft.JScript.Convert.ToString(localVars4[14], true);
						return_value = localVars4[15];
						Value2.obj = Microsoft.JScript.Convert.ToObject(rowIdVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// Converts the row id with JScript string conversion, so a numeric id 42
						// becomes the string "42" and is later written back to ROW.ID as that
						// string, not as a number.
						lKey = Microsoft.JScript.Convert.ToString(Value1.GetNonMissingValue(), true);
						Microsoft.JScript.LateBinding Value3 = ltf, Value4 = ltf;
						object[] localVars5 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						localVars5[0] = edvClient;
						localVars5[1] = edvSender;
						localVars5[2] = edvJSData;
						localVars5[3] = edvcodelinked;
						localVars5[4] = edvar;
						localVars5[5] = edvarlinked;
						localVars5[6] = edvarvalue;
						localVars5[7] = edvarvalueserialized;
						localVars5[8] = edvarname;
						localVars5[9] = edvnew;
						localVars5[10] = edvcode;
						localVars5[11] = edvDebugPause;
						localVars5[12] = session;
						localVars5[13] = arguments;
						localVars5[14] = lKey;
						localVars5[15] = return_value;
						// Every write repeats the same flush, lookup, read-back and bind sequence,
						// so the frame slots stay current across each helper call.
						object updateVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {(string)".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.UPDATE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						object[] localVars6 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars6[0];
						edvSender = (EDV.EDVServer.Variable)localVars6[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars6[2];
						session = localVars6[12];
						arguments = localVars6[13];
						lKey = Microsoft.JScript.Convert.ToString(localVars6[14], true);
						return_value = localVars6[15];
						Value4.obj = Microsoft.JScript.Convert.ToObject(updateVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// UPDATE is set before OPEN, following the order in the script.
						Value3.SetValue((Boolean)true);
						Microsoft.JScript.LateBinding Value5 = lth, Value6 = lth;
						object[] localVars7 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						localVars7[0] = edvClient;
						localVars7[1] = edvSender;
						localVars7[2] = edvJSData;
						localVars7[3] = edvcodelinked;
						localVars7[4] = edvar;
						localVars7[5] = edvarlinked;
						localVars7[6] = edvarvalue;
						localVars7[7] = edvarvalueserialized;
						localVars7[8] = edvarname;
						localVars7[9] = edvnew;
						localVars7[10] = edvcode;
						localVars7[11] = edvDebugPause;
						localVars7[12] = session;
						localVars7[13] = arguments;
						localVars7[14] = lKey;
						localVars7[15] = return_value;
						// OPEN lookup; its assignment comes after UPDATE and before the ROW.ID
						// write-back.
						object openVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {(string)".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						object[] localVars8 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars8[0];
						edvSender = (EDV.EDVServer.Variable)localVars8[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars8[2];
						session = localVars8[12];
						arguments = localVars8[13];
						lKey = Microsoft.JScript.Convert.ToString(localVars8[14], true);
						return_value = localVars8[15];
						Value6.obj = Microsoft.JScript.Convert.ToObject(openVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						Value5.SetValue((Boolean)true);
						Microsoft.JScript.LateBinding Value7 = lti, Value8 = lti;
						object[] localVars9 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						localVars9[0] = edvClient;
						localVars9[1] = edvSender;
						localVars9[2] = edvJSData;
						localVars9[3] = edvcodelinked;
						localVars9[4] = edvar;
						localVars9[5] = edvarlinked;
						localVars9[6] = edvarvalue;
						localVars9[7] = edvarvalueserialized;
						localVars9[8] = edvarname;
						localVars9[9] = edvnew;
						localVars9[10] = edvcode;
						localVars9[11] = edvDebugPause;
						localVars9[12] = session;
						localVars9[13] = arguments;
						localVars9[14] = lKey;
						localVars9[15] = return_value;
						// Second lookup of ROW.ID, this time as the target of a write.
						object rowIdVar1 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {(string)".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						object[] localVars10 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars10[0];
						edvSender = (EDV.EDVServer.Variable)localVars10[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars10[2];
						session = localVars10[12];
						arguments = localVars10[13];
						lKey = Microsoft.JScript.Convert.ToString(localVars10[14], true);
						return_value = localVars10[15];
						Value8.obj = Microsoft.JScript.Convert.ToObject(rowIdVar1, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// Restores the key captured earlier, so ROW.ID carries that value into the
						// SEARCH step whatever the UPDATE and OPEN assignments left in it.
						Value7.SetValue((Object)lKey);
						Microsoft.JScript.LateBinding Value9 = ltc, Value10 = ltc;
						object[] localVars11 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						localVars11[0] = edvClient;
						localVars11[1] = edvSender;
						localVars11[2] = edvJSData;
						localVars11[3] = edvcodelinked;
						localVars11[4] = edvar;
						localVars11[5] = edvarlinked;
						localVars11[6] = edvarvalue;
						localVars11[7] = edvarvalueserialized;
						localVars11[8] = edvarname;
						localVars11[9] = edvnew;
						localVars11[10] = edvcode;
						localVars11[11] = edvDebugPause;
						localVars11[12] = session;
						localVars11[13] = arguments;
						localVars11[14] = lKey;
						localVars11[15] = return_value;
						// SEARCH is looked up and set last, after ROW.ID already holds the
						// restored key.
						object searchVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {(string)".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						object[] localVars12 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)localVars12[0];
						edvSender = (EDV.EDVServer.Variable)localVars12[1];
						edvJSData = (EDV.EDVServer.EDVJSData)localVars12[2];
						session = localVars12[12];
						arguments = localVars12[13];
						lKey = Microsoft.JScript.Convert.ToString(localVars12[14], true);
						return_value = localVars12[15];
						Value10.obj = Microsoft.JScript.Convert.ToObject(searchVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						Value9.SetValue((Boolean)true);
					}
				}
				// Flushes the locals once more whether or not the branch ran, so the frame matches
				// the method's state at exit.
				object[] tmp4 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				tmp4[0] = edvClient;
				tmp4[1] = edvSender;
				tmp4[2] = edvJSData;
				tmp4[3] = edvcodelinked;
				tmp4[4] = edvar;
				tmp4[5] = edvarlinked;
				tmp4[6] = edvarvalue;
				tmp4[7] = edvarvalueserialized;
				tmp4[8] = edvarname;
				tmp4[9] = edvnew;
				tmp4[10] = edvcode;
				tmp4[11] = edvDebugPause;
				tmp4[12] = session;
				tmp4[13] = arguments;
				tmp4[14] = lKey;
				tmp4[15] = return_value;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Reached only after the frame has been popped; return_value is refreshed from slot 15
			// after each call, and the handler's steps never write that slot with anything but
			// null, so null is returned.
			return return_value;
		}

		/// <summary>
		/// Body of the edvcodelinked helper. It reads the variable named pvarlink, turns that
		/// variable's value into a string with a late-bound ToString, appends psubvar and runs
		/// edvServer.edvcode on the joined path with the enclosing client and script data. For
		/// example, a pvarlink value of ".A.B" and a psubvar of ".C" run the code at ".A.B.C"; no
		/// separator is added between the two parts.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The enclosing scope is the ValueFromScript frame, whose slots 0 and 2 hold the
			// client and script data flushed there just before the call.
			Microsoft.JScript.ScriptObject __jsEnclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopeEnterVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScope).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__jsEnclosingScopeEnterVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__jsEnclosingScopeEnterVars[2];
			__jsEnclosingScope.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return_value = edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopelocalVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave).localVars;
			// Writes both values back to slots 0 and 2, which ValueFromScript reads again after
			// the call returns.
			__jsEnclosingScopelocalVars[0] = edvClient;
			__jsEnclosingScopelocalVars[2] = edvJSData;
			__jsEnclosingScopeLeave.GetParent();
			return return_value;
		}

		/// <summary>
		/// Body of the edvar helper, the one ValueFromScript uses. With a sender it indexes the
		/// sender by name; otherwise it resolves the name through edvServer.edvar with the
		/// enclosing client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject __jsEnclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopeEnterVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScope).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__jsEnclosingScopeEnterVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__jsEnclosingScopeEnterVars[2];
			__jsEnclosingScope.GetParent();
			// A null sender, as in the one-argument calls from ValueFromScript, takes the
			// edvServer.edvar branch.
			if (edvSender != null) return_value = edvSender[varName]; else return_value = edvServer.edvar(varName, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopelocalVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave).localVars;
			__jsEnclosingScopelocalVars[0] = edvClient;
			__jsEnclosingScopelocalVars[2] = edvJSData;
			__jsEnclosingScopeLeave.GetParent();
			return return_value;
		}

		/// <summary>
		/// Follows one level of indirection: the variable named varLinkName holds the name of
		/// another variable as its value, and that second variable is returned. For example, if
		/// ".X" has the value ".Y.Z", the result is the variable ".Y.Z".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject __jsEnclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopeEnterVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScope).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__jsEnclosingScopeEnterVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__jsEnclosingScopeEnterVars[2];
			__jsEnclosingScope.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The late-bound ToString turns a value of any type into the path used for the second
			// lookup.
			return_value = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopelocalVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave).localVars;
			__jsEnclosingScopelocalVars[0] = edvClient;
			__jsEnclosingScopelocalVars[2] = edvJSData;
			__jsEnclosingScopeLeave.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the Value of the named variable directly; unlike EdvVar it has no sender branch
		/// and always goes through edvServer.edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject __jsEnclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopeEnterVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScope).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__jsEnclosingScopeEnterVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__jsEnclosingScopeEnterVars[2];
			__jsEnclosingScope.GetParent();
			return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopelocalVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave).localVars;
			__jsEnclosingScopelocalVars[0] = edvClient;
			__jsEnclosingScopelocalVars[2] = edvJSData;
			__jsEnclosingScopeLeave.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the named variable's serialized value, except that array values come back as
		/// DBNull, which script code sees as null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject __jsEnclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopeEnterVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScope).localVars;
			object value, return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__jsEnclosingScopeEnterVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__jsEnclosingScopeEnterVars[2];
			__jsEnclosingScope.GetParent();
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// The array test is a late-bound GetType().IsArray on the serialized value.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) return_value = System.DBNull.Value; else return_value = value;
			Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopelocalVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave).localVars;
			__jsEnclosingScopelocalVars[0] = edvClient;
			__jsEnclosingScopelocalVars[2] = edvJSData;
			__jsEnclosingScopeLeave.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the Name of the variable found the same way EdvVar finds it: through the sender
		/// when one is given, otherwise through edvServer.edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject __jsEnclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopeEnterVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScope).localVars;
			string return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__jsEnclosingScopeEnterVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__jsEnclosingScopeEnterVars[2];
			__jsEnclosingScope.GetParent();
			if (edvSender != null) return_value = edvSender[varName].Name; else return_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
			Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopelocalVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave).localVars;
			__jsEnclosingScopelocalVars[0] = edvClient;
			__jsEnclosingScopelocalVars[2] = edvJSData;
			__jsEnclosingScopeLeave.GetParent();
			return return_value;
		}

		/// <summary>
		/// Builds a variable from a model source with Variable.FromModel. When a name is given, it
		/// passes that new variable and the name to the client's Clone and returns the clone. Only
		/// the client is needed, so only slot 0 is read and written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject __jsEnclosingScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)__jsEnclosingScope).localVars[0];
			__jsEnclosingScope.GetParent();
			if (newName == null) return_value = EDV.EDVServer.Variable.FromModel(source); else return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave).localVars[0] = edvClient;
			__jsEnclosingScopeLeave.GetParent();
			return return_value;
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar for the enclosing client. A null args reuses the
		/// enclosing script data; any other args value is wrapped in a new EDVJSData, so the called
		/// code gets its own arguments.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject __jsEnclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopeEnterVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScope).localVars;
			object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__jsEnclosingScopeEnterVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__jsEnclosingScopeEnterVars[2];
			__jsEnclosingScope.GetParent();
			return_value = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave = v.ScriptObjectStackTop().GetParent();
			object[] __jsEnclosingScopelocalVars = ((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave).localVars;
			__jsEnclosingScopelocalVars[0] = edvClient;
			__jsEnclosingScopelocalVars[2] = edvJSData;
			__jsEnclosingScopeLeave.GetParent();
			return return_value;
		}

		/// <summary>
		/// Debug loop: each call to EDVDebug.Pause returns either text to evaluate or null to
		/// resume. The result of each evaluation, or an "Error : " message when it throws, becomes
		/// the localValues passed to the next Pause, so several evaluations can be made at one
		/// stop.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, return_value = null;
			Microsoft.JScript.ScriptObject __jsEnclosingScope = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__jsEnclosingScope).localVars[2];
			__jsEnclosingScope.GetParent();
			// The debug id is 0 when there is no script data, and a null or DBNull thisObject
			// falls back to @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, publishes edvJSData to the enclosing frame and all locals
					// to this function's own frame, so the evaluated text can read them by name.
					Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave).localVars[2] = edvJSData;
					__jsEnclosingScopeLeave.GetParent();
					object[] __jsOwnLocalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					__jsOwnLocalVars[0] = line;
					__jsOwnLocalVars[1] = localValues;
					__jsOwnLocalVars[2] = thisObject;
					__jsOwnLocalVars[3] = toEval;
					__jsOwnLocalVars[4] = msg;
					__jsOwnLocalVars[5] = return_value;
					__jsOwnLocalVars[6] = edvJSData;
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads the locals back, so any assignment the evaluated text made to line,
					// thisObject or edvJSData takes effect for the next Pause call.
					Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave0 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave0).localVars[2];
					__jsEnclosingScopeLeave0.GetParent();
					object[] __jsOwnLocalVars0 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(__jsOwnLocalVars0[0], System.TypeCode.Int32, false);
					localValues = __jsOwnLocalVars0[1];
					thisObject = __jsOwnLocalVars0[2];
					toEval = Microsoft.JScript.Convert.ToString(__jsOwnLocalVars0[3], true);
					msg = __jsOwnLocalVars0[4];
					return_value = __jsOwnLocalVars0[5];
					edvJSData = (EDV.EDVServer.EDVJSData)__jsOwnLocalVars0[6];
					// The evaluation result replaces localValues last, overriding any value the
					// text assigned to it.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// The exception is turned into its script value and reported as text, and the
					// loop goes on to the next Pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop ends, stores the final state into both frames, the same write-back
			// the other helpers do on exit.
			Microsoft.JScript.ScriptObject __jsEnclosingScopeLeave1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)__jsEnclosingScopeLeave1).localVars[2] = edvJSData;
			__jsEnclosingScopeLeave1.GetParent();
			object[] __jsOwnLocalVars1 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			__jsOwnLocalVars1[0] = line;
			__jsOwnLocalVars1[1] = localValues;
			__jsOwnLocalVars1[2] = thisObject;
			__jsOwnLocalVars1[3] = toEval;
			__jsOwnLocalVars1[4] = msg;
			__jsOwnLocalVars1[5] = return_value;
			__jsOwnLocalVars1[6] = edvJSData;
		}
	}
}
