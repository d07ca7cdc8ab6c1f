/*
 * Runs a small server-side script rule: when the OPEN variable reports Changing as true, the Value
 * of the ROW.ID variable is copied into the Value of the SEARCH.ID variable. ValueFromScript
 * pushes a 15-slot script stack frame and declares nine helper script functions backed by the
 * static methods flj through flr. It then resolves each variable through the edvar helper and
 * reads or writes its properties through late bindings. State is shared through that frame:
 * edvClient sits in slot 0 and edvJSData in slot 2. Before every helper call the method writes its
 * locals into the slots, and afterwards it reloads them, because the helpers read and rewrite
 * those same slots.
 */
using System;using System.Data;using System.Drawing;using EDV.EDVInterfaces;using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-variable class derived from JSCVariable whose ValueFromScript override performs the
	/// rule stored in _edvjsc_source; the Serializable attribute lets instances pass through .NET
	/// serialization.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Text of the rule performed by ValueFromScript: test Changing on the OPEN variable, then
		/// assign the ROW.ID Value to the SEARCH.ID Value. ValueFromScript never reads this field
		/// and carries out the same steps itself, so editing the string alone leaves the behaviour
		/// unchanged.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016656585E+21d;
		public static int _edvjsc_line = 27701;
		
		private void InitializeFields()
		{
		}
				
		/// <summary>
		/// Assigns v to the inherited me before testing it, so me is set even on the early return.
		/// If v is null or DBNull.Value (JScript equality treats both as null), the method returns
		/// without touching jscObject. Otherwise it sets me.jscObject to this instance. The
		/// edvClient argument is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			if (Microsoft.JScript.Equality.JScriptEquals((object)(me = v), System.DBNull.Value)) return;
			me.jscObject = this;
		}
	   
		/// <summary>
		/// Evaluates the rule for one client and one data context and returns whatever slot 14 of
		/// its frame holds after the last reload. returnValue starts as null, and nothing in the
		/// rule assigns it, so the result is null unless a helper changes slot 14. The steps run in
		/// the same order as the script text: look up OPEN, test Changing, look up SEARCH.ID, look
		/// up ROW.ID, then assign.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Pushes a named frame with 15 slots: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11
			// the nine helper functions, 12 session, 13 arguments, 14 return value. The helpers
			// locate these values by slot number, so this layout and the indexes used below must
			// change together. The finally block pops this frame even when a helper throws, which
			// keeps the engine's scope stack balanced.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod (this, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField ("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField ("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField ("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField ("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField ("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField ("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField ("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField ("session", typeof(Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField ("arguments", typeof(Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField ("return value", typeof(Object).TypeHandle, 14) }, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
			// All three locals start as null. session and arguments are filled below, and
			// returnValue changes only if a helper writes slot 14.
			object session = null, arguments = null, returnValue = null;
			try
			{
				// Each declaration binds a script function name to the static method named in its
				// third argument (flj to flr). It also lists that function's own local slots,
				// including edvClient and edvJSData, so those values are taken from the enclosing
				// frame rather than passed as arguments.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "flj", new string [] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				// edvar is the one helper the rule actually calls. It is backed by flk, which
				// resolves a variable either through a sender's indexer or through
				// edvServer.edvar.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvar", "flk", new string [] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "fll", new string [] { "varLinkName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "flm", new string [] { "varName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("return value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "fln", new string [] { "varName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarname", "flo", new string [] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvnew", "flp", new string [] { "source", "newName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("source", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcode", "flq", new string [] { "pvar", "args" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				// edvDebugPause is backed by flr. Unlike the other eight, it has its own stack
				// frame (seven slots) so that debugger text evaluated inside it can see its
				// locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration (typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "flr", new string [] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("localValues", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("thisObject", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("msg:377", typeof(Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField ("return value", typeof(Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				// One binding reads Changing on the OPEN variable. The two Value bindings are
				// separate instances because each must hold a different target object at the
				// moment of assignment. A single shared binding would let the ROW.ID lookup
				// overwrite the SEARCH.ID target.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding ("Changing");
				Microsoft.JScript.LateBinding searchValueBinding = new Microsoft.JScript.LateBinding ("Value");
				Microsoft.JScript.LateBinding rowValueBinding = new Microsoft.JScript.LateBinding ("Value");
				// session becomes the client's jsObject, or null when edvClient is null or DBNull.
				// arguments becomes edvJSData.Arguments, or null when edvJSData is missing in the
				// same way.
				session = (Microsoft.JScript.Equality.JScriptEquals (edvClient, System.DBNull.Value)) ? (null) : ((object)edvClient.jsObject);
				arguments = (Microsoft.JScript.Equality.JScriptEquals (edvJSData, System.DBNull.Value)) ? (null) : ((object)edvJSData.Arguments);
				// changingTest and changingTarget are the same binding object under two names.
				// Setting obj through one is what the later GetNonMissingValue call reads through
				// the other.
				Microsoft.JScript.LateBinding changingTest = changingBinding;
				Microsoft.JScript.LateBinding changingTarget = changingBinding;
				// Copies every local into the frame before calling edvar, so that flk finds the
				// current edvClient in slot 0 and edvJSData in slot 2.
				object[] varsBeforeOpen = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).localVars;
				varsBeforeOpen[0] = edvClient;
				varsBeforeOpen[1] = edvSender;
				varsBeforeOpen[2] = edvJSData;
				varsBeforeOpen[3] = edvcodelinked;
				varsBeforeOpen[4] = edvar;
				varsBeforeOpen[5] = edvarlinked;
				varsBeforeOpen[6] = edvarvalue;
				varsBeforeOpen[7] = edvarvalueserialized;
				varsBeforeOpen[8] = edvarname;
				varsBeforeOpen[9] = edvnew;
				varsBeforeOpen[10] = edvcode;
				varsBeforeOpen[11] = edvDebugPause;
				varsBeforeOpen[12] = session;
				varsBeforeOpen[13] = arguments;
				// Slot 14 is reset to null here, matching returnValue's starting value. Later
				// syncs write the reloaded returnValue instead.
				varsBeforeOpen[14] = null;
				// Calls the edvar script function with only the variable name. flk therefore
				// receives no sender and resolves the name through edvServer.edvar using the
				// client and data taken from slot 0 and slot 2.
				object openVariable = Microsoft.JScript.LateBinding.CallValue (((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).GetDefaultThisObject (), edvar, new object [] { ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				// Reloads the locals after the call, because flk writes edvClient and edvJSData
				// back into slots 0 and 2. Slots 3 to 11 are not reloaded, since the helper
				// function references are never reassigned.
				object[] varsAfterOpen = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).localVars;
				edvClient = (EDV.EDVServer.Client)varsAfterOpen[0];
				edvSender = (EDV.EDVServer.Variable)varsAfterOpen[1];
				edvJSData = (EDV.EDVServer.EDVJSData)varsAfterOpen[2];
				session = varsAfterOpen[12];
				arguments = varsAfterOpen[13];
				returnValue = varsAfterOpen[14];
				// Points the Changing binding at the OPEN variable, wrapped as a script object, so
				// the next line reads OPEN.Changing.
				changingTarget.obj = Microsoft.JScript.Convert.ToObject (openVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
				// Reads Changing and applies JScript truthiness: true, non-zero or non-empty
				// values enter the block, while false, 0, null or undefined skip straight to the
				// final sync. A missing property raises an error instead of being read as
				// undefined.
				if (Microsoft.JScript.Convert.ToBoolean (changingTest.GetNonMissingValue (), true) == true)
				{
					// The setter and target names alias the same Value binding, which will end up
					// pointing at the SEARCH.ID variable.
					Microsoft.JScript.LateBinding searchValueSetter = searchValueBinding;
					Microsoft.JScript.LateBinding searchValueTarget = searchValueBinding;
					// Same save-call-reload pattern as for OPEN. Here slot 14 receives the
					// reloaded returnValue instead of null.
					object[] varsBeforeSearch = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).localVars;
					varsBeforeSearch[0] = edvClient;
					varsBeforeSearch[1] = edvSender;
					varsBeforeSearch[2] = edvJSData;
					varsBeforeSearch[3] = edvcodelinked;
					varsBeforeSearch[4] = edvar;
					varsBeforeSearch[5] = edvarlinked;
					varsBeforeSearch[6] = edvarvalue;
					varsBeforeSearch[7] = edvarvalueserialized;
					varsBeforeSearch[8] = edvarname;
					varsBeforeSearch[9] = edvnew;
					varsBeforeSearch[10] = edvcode;
					varsBeforeSearch[11] = edvDebugPause;
					varsBeforeSearch[12] = session;
					varsBeforeSearch[13] = arguments;
					varsBeforeSearch[14] = returnValue;
					// The assignment target SEARCH.ID is resolved before the source ROW.ID. This
					// follows the left-to-right evaluation of the assignment in the rule.
					object searchVariable = Microsoft.JScript.LateBinding.CallValue (((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).GetDefaultThisObject (), edvar, new object [] { ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SEARCH.ID" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
					object[] varsAfterSearch = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).localVars;
					edvClient = (EDV.EDVServer.Client)varsAfterSearch[0];
					edvSender = (EDV.EDVServer.Variable)varsAfterSearch[1];
					edvJSData = (EDV.EDVServer.EDVJSData)varsAfterSearch[2];
					session = varsAfterSearch[12];
					arguments = varsAfterSearch[13];
					returnValue = varsAfterSearch[14];
					// Binds the second Value binding to SEARCH.ID. From here on, SetValue on
					// searchValueSetter writes SEARCH.ID.Value.
					searchValueTarget.obj = Microsoft.JScript.Convert.ToObject (searchVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
					// The getter and target names alias the separate Value binding that will point
					// at the ROW.ID variable.
					Microsoft.JScript.LateBinding rowValueGetter = rowValueBinding;
					Microsoft.JScript.LateBinding rowValueTarget = rowValueBinding;
					object[] varsBeforeRow = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).localVars;
					varsBeforeRow[0] = edvClient;
					varsBeforeRow[1] = edvSender;
					varsBeforeRow[2] = edvJSData;
					varsBeforeRow[3] = edvcodelinked;
					varsBeforeRow[4] = edvar;
					varsBeforeRow[5] = edvarlinked;
					varsBeforeRow[6] = edvarvalue;
					varsBeforeRow[7] = edvarvalueserialized;
					varsBeforeRow[8] = edvarname;
					varsBeforeRow[9] = edvnew;
					varsBeforeRow[10] = edvcode;
					varsBeforeRow[11] = edvDebugPause;
					varsBeforeRow[12] = session;
					varsBeforeRow[13] = arguments;
					varsBeforeRow[14] = returnValue;
					// Resolves ROW.ID the same way, with one argument and therefore through
					// edvServer.edvar.
					object rowVariable = Microsoft.JScript.LateBinding.CallValue (((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).GetDefaultThisObject (), edvar, new object [] { ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
					object[] varsAfterRow = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).localVars;
					edvClient = (EDV.EDVServer.Client)varsAfterRow[0];
					edvSender = (EDV.EDVServer.Variable)varsAfterRow[1];
					edvJSData = (EDV.EDVServer.EDVJSData)varsAfterRow[2];
					session = varsAfterRow[12];
					arguments = varsAfterRow[13];
					returnValue = varsAfterRow[14];
					rowValueTarget.obj = Microsoft.JScript.Convert.ToObject (rowVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine ());
					// Reads ROW.ID.Value and writes it into SEARCH.ID.Value in one late-bound
					// step. For example, a row Value of 42 leaves SEARCH.ID.Value as 42. A missing
					// Value property raises an error instead of copying undefined.
					searchValueSetter.SetValue (rowValueGetter.GetNonMissingValue ());
				}
				// Writes the final locals back into the frame on both paths, whether or not
				// Changing was true, before the finally block pops the frame.
				object[] varsAtEnd = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine ().ScriptObjectStackTop ())).localVars;
				varsAtEnd[0] = edvClient;
				varsAtEnd[1] = edvSender;
				varsAtEnd[2] = edvJSData;
				varsAtEnd[3] = edvcodelinked;
				varsAtEnd[4] = edvar;
				varsAtEnd[5] = edvarlinked;
				varsAtEnd[6] = edvarvalue;
				varsAtEnd[7] = edvarvalueserialized;
				varsAtEnd[8] = edvarname;
				varsAtEnd[9] = edvnew;
				varsAtEnd[10] = edvcode;
				varsAtEnd[11] = edvDebugPause;
				varsAtEnd[12] = session;
				varsAtEnd[13] = arguments;
				varsAtEnd[14] = returnValue;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine ().PopScriptObject ();
			}
			// Returns the value reloaded from slot 14, which stays null unless a helper wrote to
			// it.
			return returnValue;
		}
	
		/// <summary>
		/// Backs edvcodelinked. It reads the Value of the variable named pvarlink, converts it to
		/// text, appends psubvar, and passes the joined name to edvServer.edvcode. For example, a
		/// Value of ".X" with psubvar ".Y" runs edvcode on ".X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object flj(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// Takes edvClient from slot 0 and edvJSData from slot 2 of the parent frame. This
			// relies on the slot layout pushed by ValueFromScript.
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerVars[2]));
			callerFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding ("ToString");
			// Calls ToString on the Value through a late binding, so any Value type that has a
			// ToString method works here.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject (((object)(EDV.EDVServer.edvServer.edvar (pvarlink, edvClient, edvJSData).Value)), v);
			// Converts the ToString result to a string before appending psubvar. The edvcode call
			// reuses the caller's edvJSData unchanged.
			object result = EDV.EDVServer.edvServer.edvcode (((object)(Microsoft.JScript.Convert.ToString (toStringBinding.Call ((object[])new object [0] , false, false, v), true) + psubvar)), edvClient, edvJSData);
			// Writes edvClient and edvJSData back into slots 0 and 2 of the parent frame. The
			// caller reloads those slots after every helper call.
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnVars = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnVars[0] = edvClient;
			returnVars[2] = edvJSData;
			returnFrame.GetParent();
			return (object)(result);
		}
	
		/// <summary>
		/// Backs edvar. If the caller passed a sender, the name is looked up through that sender's
		/// indexer. Otherwise, including when the argument is omitted, it is resolved through
		/// edvServer.edvar with the frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable flk(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerVars[2]));
			callerFrame.GetParent();
			EDV.EDVInterfaces.IVariable result;
			// JScript equality treats both a null sender and an omitted one as null, so both take
			// the edvServer.edvar branch.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnVars = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnVars[0] = edvClient;
			returnVars[2] = edvJSData;
			returnFrame.GetParent();
			return (EDV.EDVInterfaces.IVariable)(result);
		}
	
		/// <summary>
		/// Backs edvarlinked with a two-step lookup. It reads the Value of varLinkName, turns that
		/// Value into text, and resolves the text as another variable name. For example, if ".A"
		/// holds ".B", the result is the variable ".B".
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable fll(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerVars[2]));
			callerFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding ("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject (((object)(EDV.EDVServer.edvServer.edvar (varLinkName, edvClient, edvJSData).Value)), v);
			// The inner lookup supplies the name for the outer one. Both lookups use the same
			// client and data taken from the frame.
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar (Microsoft.JScript.Convert.ToString (toStringBinding.Call ((object[])new object [0] , false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnVars = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnVars[0] = edvClient;
			returnVars[2] = edvJSData;
			returnFrame.GetParent();
			return (EDV.EDVInterfaces.IVariable)(result);
		}
	
		/// <summary>
		/// Backs edvarvalue. It resolves varName through edvServer.edvar and returns its Value
		/// directly, then writes the client and data back into the frame like the other helpers.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object flm(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerVars[2]));
			callerFrame.GetParent();
			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnVars = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnVars[0] = edvClient;
			returnVars[2] = edvJSData;
			returnFrame.GetParent();
			return (object)(result);
		}
	
		/// <summary>
		/// Backs edvarvalueserialized. It returns the variable's ValueSerialized unless that value
		/// is an array, in which case it returns DBNull.Value, the script null.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object fln(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerVars[2]));
			callerFrame.GetParent();
			// GetType and IsArray are reached through late bindings on the serialized value rather
			// than through a direct type test.
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding ("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding ("IsArray");
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject (((object)(value)), v);
			Microsoft.JScript.LateBinding isArrayTest = isArrayBinding;
			Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
			isArrayTarget.obj = Microsoft.JScript.Convert.ToObject (getTypeBinding.Call ((object[])new object [0] , false, false, v), v);
			// When IsArray is truthy the result is DBNull.Value; otherwise the serialized value is
			// returned as is, so scalar values pass through unchanged.
			object result = (Microsoft.JScript.Convert.ToBoolean (isArrayTest.GetNonMissingValue (), true) == true) ? (System.DBNull.Value) : (value);
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnVars = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnVars[0] = edvClient;
			returnVars[2] = edvJSData;
			returnFrame.GetParent();
			return (object)(result);
		}
	
		/// <summary>
		/// Backs edvarname. It returns the Name of the variable found through the sender's indexer
		/// when a sender is given, or through edvServer.edvar otherwise, using the same null test
		/// as flk.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string flo(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerVars[2]));
			callerFrame.GetParent();
			string result;
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnVars = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnVars[0] = edvClient;
			returnVars[2] = edvJSData;
			returnFrame.GetParent();
			return (string)(result);
		}
	
		/// <summary>
		/// Backs edvnew. It builds a variable with Variable.FromModel(source). When newName is
		/// given, it returns edvClient's clone of that variable under the new name instead.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable flp(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			// Only edvClient is taken from the frame and written back, because this helper has no
			// edvJSData slot.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(callerFrame)).localVars[0]));
			callerFrame.GetParent();
			// A newName that was omitted arrives as null, so the uncloned FromModel result is
			// returned.
			if ((object)newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(returnFrame)).localVars[0] = edvClient;
			returnFrame.GetParent();
			return (EDV.EDVInterfaces.IVariable)(result);
		}
	
		/// <summary>
		/// Backs edvcode. It runs edvServer.edvcode on pvar, reusing the caller's edvJSData when
		/// args is null and building a new EDVJSData from args otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object flq(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerVars[2]));
			callerFrame.GetParent();
			// Only the data object passed to edvcode depends on args. The edvJSData written back
			// to slot 2 is always the caller's original one.
			object result = EDV.EDVServer.edvServer.edvcode (pvar, edvClient, (args == null) ? (edvJSData) : ((EDV.EDVServer.EDVJSData)(new EDV.EDVServer.EDVJSData (args))));
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnVars = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnVars[0] = edvClient;
			returnVars[2] = edvJSData;
			returnFrame.GetParent();
			return (object)(result);
		}
	
		/// <summary>
		/// Backs edvDebugPause. It repeatedly hands the current line, local values and this object
		/// to EDVDebug.Pause, and for every text Pause returns, it evaluates that text and sends
		/// the result back on the next round. The loop ends when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void flr(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			// Reads edvJSData from slot 2 of the parent frame. Its edvDebugId identifies the
			// session to Pause, and 0 is used when the data is null or DBNull.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerFrame)).localVars[2]));
			callerFrame.GetParent();
			// When thisObject is null or undefined, the helper's own this object is passed to
			// Pause instead.
			while ((object)(toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, edvJSData is pushed into the parent frame and every local
					// into this helper's own frame, so the evaluated text sees current values and
					// may change them.
					Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(parentBefore)).localVars[2] = edvJSData;
					parentBefore.GetParent();
					object[] varsBefore = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					varsBefore[0] = line;
					varsBefore[1] = localValues;
					varsBefore[2] = thisObject;
					varsBefore[3] = toEval;
					varsBefore[4] = msg;
					varsBefore[5] = returnValue;
					varsBefore[6] = edvJSData;
					// Evaluates the text inside this helper's frame, so names in the text resolve
					// against the slots just written.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
					Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
					// Reloads edvJSData and every local from the frames, because the evaluated
					// text may have assigned to them.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(parentAfter)).localVars[2];
					parentAfter.GetParent();
					object[] varsAfter = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(varsAfter[0], System.TypeCode.Int32, false)));
					localValues = varsAfter[1];
					thisObject = varsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(varsAfter[3], true);
					msg = varsAfter[4];
					returnValue = varsAfter[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(varsAfter[6]));
					// The result of the evaluation replaces localValues after the reload, and
					// becomes the value sent to Pause on the next round.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Any exception from the evaluation becomes the text "Error : " followed by
					// its message, so the debugger sees it on the next round.
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, edvJSData goes back to the parent frame's slot 2 and the final
			// locals to this helper's own seven slots.
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(returnFrame)).localVars[2] = edvJSData;
			returnFrame.GetParent();
			object[] frameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			frameVars[0] = line;
			frameVars[1] = localValues;
			frameVars[2] = thisObject;
			frameVars[3] = toEval;
			frameVars[4] = msg;
			frameVars[5] = returnValue;
			frameVars[6] = edvJSData;
		}
	}
}
