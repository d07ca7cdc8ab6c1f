/*
 * Runs a handler for a server variable. When the datatable's OPEN variable is changing, it sets
 * ROW to -1, copies SEARCH.ID into ROW.ID and sets SEARCH to true. If ROW still equals -1 after
 * that, it sets ROW to 0. The constructor links the handler to its Variable, and ValueFromScript
 * runs this logic on the JScript engine. It first pushes one stack frame whose fifteen slots hold
 * the client, the sender, the script data and the helper functions. The static helpers read the
 * client and script data from that frame, call the server's edvar and edvcode lookups, and write
 * both values back. The frame must be pushed and filled before any helper runs.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVServer;
	using Convert = Microsoft.JScript.Convert;

	/// <summary>
	/// Each instance handles one Variable. The static fields hold the script text the handler
	/// follows. The static methods are the bodies of the helper functions that the script names
	/// edvar, edvcode, edvarlinked and so on.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED : JSCVariable {
		/// <summary>
		/// This is the script that ValueFromScript carries out step by step. Any change made to it
		/// must be matched there.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW\").Value = -1;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW\").Value = 0;\r\n}\r\n";
		public const double _edvjsc_time = 1833186701665807600000.0;
		public static int _edvjsc_line = 24737;
		
		/// <summary>
		/// There are no fields to set here. The constructor still calls it before it links the
		/// variable.
		/// </summary>
		private void InitializeFields()
		{
		}

		/// <summary>
		/// Stores the variable in the base field me. It then gives the variable a reference back to
		/// this handler, so the variable and its handler can reach each other.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED(Variable v, Client edvClient)
		{
			InitializeFields();
			// The assignment to base.me happens inside the test, so me is set even when v loosely
			// equals DBNull. In that case the method returns early and the variable is not linked
			// back.
			if (Equality.JScriptEquals(base.me = v, System.DBNull.Value))
				return;
			// Links the variable to this handler. This only happens when v is a real Variable.
			base.me.jscObject = (JSCVariable)this;
		}
		
		/// <summary>
		/// Carries out the script for one change event and returns whatever slot 14 of the frame
		/// holds at the end, which starts as null. All work happens between the frame push and the
		/// pop in the finally block. Every call to the edvar helper is wrapped by the same steps.
		/// First the locals are copied into the frame slots. Then the helper is called. Then
		/// edvClient, edvSender, edvJSData, session, arguments and the return value are read back,
		/// because a helper may have rewritten those slots.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// Pushes a frame with fifteen named slots, numbered 0 to 14. The helpers find
			// edvClient at slot 0 and edvJSData at slot 2, so these indices must stay in step with
			// every array write below and with the helpers' reads.
			StackFrame.PushStackFrameForMethod (this, new JSLocalField [] {new JSLocalField ("edvClient", typeof (Client).TypeHandle, 0), new JSLocalField ("edvSender", typeof (Variable).TypeHandle, 1), new JSLocalField ("edvJSData", typeof (EDVJSData).TypeHandle, 2), new JSLocalField ("edvcodelinked", typeof (ScriptFunction).TypeHandle, 3), new JSLocalField ("edvar", typeof (ScriptFunction).TypeHandle, 4), new JSLocalField ("edvarlinked", typeof (ScriptFunction).TypeHandle, 5), new JSLocalField ("edvarvalue", typeof (ScriptFunction).TypeHandle, 6), new JSLocalField ("edvarvalueserialized", typeof (ScriptFunction).TypeHandle, 7), new JSLocalField ("edvarname", typeof (ScriptFunction).TypeHandle, 8), new JSLocalField ("edvnew", typeof (ScriptFunction).TypeHandle, 9), new JSLocalField ("edvcode", typeof (ScriptFunction).TypeHandle, 10), new JSLocalField ("edvDebugPause", typeof (ScriptFunction).TypeHandle, 11), new JSLocalField ("session", typeof (object).TypeHandle, 12), new JSLocalField ("arguments", typeof (object).TypeHandle, 13), new JSLocalField ("return value", typeof (object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine ());
			object codeLinkedFunction, varFunction, varLinkedFunction, varValueSerializedFunction, varValueFunction, varNameFunction, newFunction, codeFunction, debugPauseFunction, session, arguments;
			// Only the read-back from slot 14 ever changes this value. Whatever a helper leaves in
			// that slot becomes the method's result.
			object returnValue = null;
			try {
				// Builds the script function edvcodelinked on top of the static EdvCodeLinked. The
				// JScript text here describes its behaviour. Each declaration below follows the
				// same pattern: a script name, the static method that implements it, its
				// parameters and its local slots.
				codeLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(
typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED).TypeHandle,
"edvcodelinked",
"EdvCodeLinked",
new String[] {"pvarlink","psubvar"},
new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,
false,
"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null
, ((INeedEngine)this).GetEngine());
				// edvar finds a variable by name. It looks the name up on the sender when one is
				// given; otherwise it asks the server in the context of the client and the script
				// data. It is backed by EdvVar.
				varFunction = FunctionDeclaration.JScriptFunctionDeclaration(
typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED).TypeHandle,
"edvar",
"EdvVar",
new String[] {"varName","edvSender"},
new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,
false,
"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null
, ((INeedEngine)this).GetEngine());
				// edvarlinked does a two-step lookup: the value of one variable names the variable
				// to return. It is backed by EdvVarLinked.
				varLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(
typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED).TypeHandle,
"edvarlinked",
"EdvVarLinked",
new String[] {"varLinkName"},
new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
false,
false,
"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null
, ((INeedEngine)this).GetEngine());
				// edvarvalue returns the Value of the named variable directly, not the variable
				// itself. It is backed by EdvVarValue.
				varValueFunction = FunctionDeclaration.JScriptFunctionDeclaration(
typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED).TypeHandle,
"edvarvalue",
"EdvVarValue",
new String[] {"varName"},
new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0),new JSLocalField("return value", typeof(object).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
false,
false,
"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null
, ((INeedEngine)this).GetEngine());
				// edvarvalueserialized returns a variable's serialized value, but gives null in
				// place of any value whose type is an array. It is backed by
				// EdvVarValueSerialized.
				varValueSerializedFunction = FunctionDeclaration.JScriptFunctionDeclaration(
typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED).TypeHandle,
"edvarvalueserialized",
"EdvVarValueSerialized",
new String[] {"varName"},
new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0),new JSLocalField("value", typeof(object).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,
false,
"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null
, ((INeedEngine)this).GetEngine());
				// edvarname returns the Name of a variable. It resolves the variable the same way
				// edvar does, through the sender or the server. It is backed by EdvVarName.
				varNameFunction = FunctionDeclaration.JScriptFunctionDeclaration(
typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED).TypeHandle,
"edvarname",
"EdvVarName",
new String[] {"varName","edvSender"},
new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(System.String).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,
false,
"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null
, ((INeedEngine)this).GetEngine());
				// edvnew builds a variable from a model. When a new name is given, it also clones
				// that variable through the client under that name. It is backed by EdvNew.
				newFunction = FunctionDeclaration.JScriptFunctionDeclaration(
typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED).TypeHandle,
"edvnew",
"EdvNew",
new String[] {"source","newName"},
new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0),new JSLocalField("newName", typeof(System.String).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
false,
false,
"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null
, ((INeedEngine)this).GetEngine());
				// edvcode runs server code for a variable. It reuses the caller's script data
				// unless arguments are passed, in which case it wraps them in fresh EDVJSData. It
				// is backed by EdvCode.
				codeFunction = FunctionDeclaration.JScriptFunctionDeclaration(
typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED).TypeHandle,
"edvcode",
"EdvCode",
new String[] {"pvar","args"},
new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0),new JSLocalField("args", typeof(object).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
false,
false,
"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null
, ((INeedEngine)this).GetEngine());
				// edvDebugPause is the only helper declared with its own stack frame, because it
				// evaluates text that may read or assign its locals. It is backed by
				// EdvDebugPause.
				debugPauseFunction = FunctionDeclaration.JScriptFunctionDeclaration(
typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_OPEN_ONCHANGED).TypeHandle,
"edvDebugPause",
"EdvDebugPause",
new String[] {"line","localValues","thisObject"},
new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),new JSLocalField("localValues", typeof(object).TypeHandle, 1),new JSLocalField("thisObject", typeof(object).TypeHandle, 2),new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),new JSLocalField("msg:336", typeof(object).TypeHandle, 4),new JSLocalField("return value", typeof(object).TypeHandle, 5),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
true,
false,
"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null
, ((INeedEngine)this).GetEngine());
				// Each LateBinding names the property it reads or writes. Its target object is set
				// later, once edvar has returned the variable. One binding is used for each place
				// a property is touched in the script.
				LateBinding changingBinding = new LateBinding("Changing");
				LateBinding rowBinding = new LateBinding("Value");
				LateBinding rowIdBinding = new LateBinding("Value");
				LateBinding searchIdBinding = new LateBinding("Value");
				LateBinding searchBinding = new LateBinding("Value");
				LateBinding rowResetBinding = new LateBinding("Value");
				// This is a loose JScript == test, not a reference test. A ROW value of -1 stored
				// as the double -1.0 or as the string "-1" still counts as equal to -1.
				Equality rowEquality = new Equality((int)JSToken.Equal);
				LateBinding rowCompareBinding = new LateBinding("Value");
				// session is the client's script object, or null when edvClient loosely equals
				// DBNull. It is kept in slot 12 so helpers and evaluated text can see it.
				session = (!Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
				// The script arguments come from edvJSData, or null when there is no script data.
				// They are kept in slot 13.
				arguments = (!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
				// Both names refer to the same binding object. Setting obj on one is what lets the
				// other read the Changing property from the OPEN variable.
				LateBinding changingValue = changingBinding;
				LateBinding changingTarget = changingBinding;
				// The frame must hold the current locals before the helper is called, because
				// EdvVar reads edvClient and edvJSData from slots 0 and 2 of this frame, not from
				// its parameters.
				object [] availableVars = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				availableVars[0] = edvClient;
				availableVars[1] = edvSender;
				availableVars[2] = edvJSData;
				availableVars[3] = codeLinkedFunction;
				availableVars[4] = varFunction;
				availableVars[5] = varLinkedFunction;
				availableVars[6] = varValueFunction;
				availableVars[7] = varValueSerializedFunction;
				availableVars[8] = varNameFunction;
				availableVars[9] = newFunction;
				availableVars[10] = codeFunction;
				availableVars[11] = debugPauseFunction;
				availableVars[12] = session;
				availableVars[13] = arguments;
				availableVars[14] = returnValue;
				// Only the variable name is passed, so the sender argument is absent. The server
				// lookup is used rather than the sender's indexer.
				object openVariable = LateBinding.CallValue(((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), varFunction, new object [] {".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN"}, false, false, ((INeedEngine)this).GetEngine());
				// Reads the locals back from the frame, because the helper writes slots 0 and 2
				// again before it returns.
				object [] restoredVars = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client)restoredVars[0];
				edvSender = (EDV.EDVServer.Variable)restoredVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)restoredVars[2];
				session = restoredVars[12];
				arguments = restoredVars[13];
				returnValue = restoredVars[14];
				// Points the binding at the OPEN variable, so the next line reads OPEN.Changing.
				changingTarget.obj = Convert.ToObject(openVariable, ((INeedEngine)this).GetEngine());
				// Uses JScript truthiness, so 0, NaN, an empty string, null and undefined all skip
				// the whole block. When it is skipped, only the final frame write runs.
				if (Convert.ToBoolean(changingValue.GetNonMissingValue(), true)) {
					LateBinding rowValue = rowBinding;
					LateBinding rowTarget = rowBinding;
					object [] availableVars1 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					availableVars1[0] = edvClient;
					availableVars1[1] = edvSender;
					availableVars1[2] = edvJSData;
					availableVars1[3] = codeLinkedFunction;
					availableVars1[4] = varFunction;
					availableVars1[5] = varLinkedFunction;
					availableVars1[6] = varValueFunction;
					availableVars1[7] = varValueSerializedFunction;
					availableVars1[8] = varNameFunction;
					availableVars1[9] = newFunction;
					availableVars1[10] = codeFunction;
					availableVars1[11] = debugPauseFunction;
					availableVars1[12] = session;
					availableVars1[13] = arguments;
					availableVars1[14] = returnValue;
					object rowVariable = LateBinding.CallValue(((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), varFunction, new object [] {".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW"}, false, false, ((INeedEngine)this).GetEngine());
					object [] restoredVars1 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client)restoredVars1[0];
					edvSender = (EDV.EDVServer.Variable)restoredVars1[1];
					edvJSData = (EDV.EDVServer.EDVJSData)restoredVars1[2];
					session = restoredVars1[12];
					arguments = restoredVars1[13];
					returnValue = restoredVars1[14];
					rowTarget.obj = Convert.ToObject(rowVariable, ((INeedEngine)this).GetEngine());
					// ROW is set to -1 before the search starts. This gives the later test a known
					// value to detect whether ROW was given a new value.
					rowValue.SetValue(-1);
					LateBinding rowIdValue = rowIdBinding;
					LateBinding rowIdTarget = rowIdBinding;
					object [] availableVars2 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					availableVars2[0] = edvClient;
					availableVars2[1] = edvSender;
					availableVars2[2] = edvJSData;
					availableVars2[3] = codeLinkedFunction;
					availableVars2[4] = varFunction;
					availableVars2[5] = varLinkedFunction;
					availableVars2[6] = varValueFunction;
					availableVars2[7] = varValueSerializedFunction;
					availableVars2[8] = varNameFunction;
					availableVars2[9] = newFunction;
					availableVars2[10] = codeFunction;
					availableVars2[11] = debugPauseFunction;
					availableVars2[12] = session;
					availableVars2[13] = arguments;
					availableVars2[14] = returnValue;
					object rowIdVariable = LateBinding.CallValue(((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), varFunction, new object [] {".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"}, false, false, ((INeedEngine)this).GetEngine());
					object [] restoredVars2 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client)restoredVars2[0];
					edvSender = (EDV.EDVServer.Variable)restoredVars2[1];
					edvJSData = (EDV.EDVServer.EDVJSData)restoredVars2[2];
					session = restoredVars2[12];
					arguments = restoredVars2[13];
					returnValue = restoredVars2[14];
					// The target for ROW.ID is set before SEARCH.ID is looked up. Both lookups
					// finish before the copy, in the same order as the script's assignment.
					rowIdTarget.obj = Convert.ToObject(rowIdVariable, ((INeedEngine)this).GetEngine());
					LateBinding searchIdValue = searchIdBinding;
					LateBinding searchIdTarget = searchIdBinding;
					object [] availableVars3 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					availableVars3[0] = edvClient;
					availableVars3[1] = edvSender;
					availableVars3[2] = edvJSData;
					availableVars3[3] = codeLinkedFunction;
					availableVars3[4] = varFunction;
					availableVars3[5] = varLinkedFunction;
					availableVars3[6] = varValueFunction;
					availableVars3[7] = varValueSerializedFunction;
					availableVars3[8] = varNameFunction;
					availableVars3[9] = newFunction;
					availableVars3[10] = codeFunction;
					availableVars3[11] = debugPauseFunction;
					availableVars3[12] = session;
					availableVars3[13] = arguments;
					availableVars3[14] = returnValue;
					object searchIdVariable = LateBinding.CallValue(((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), varFunction, new object [] {".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH.ID"}, false, false, ((INeedEngine)this).GetEngine());
					object [] restoredVars3 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client)restoredVars3[0];
					edvSender = (EDV.EDVServer.Variable)restoredVars3[1];
					edvJSData = (EDV.EDVServer.EDVJSData)restoredVars3[2];
					session = restoredVars3[12];
					arguments = restoredVars3[13];
					returnValue = restoredVars3[14];
					searchIdTarget.obj = Convert.ToObject(searchIdVariable, ((INeedEngine)this).GetEngine());
					// Copies the current SEARCH.ID value into ROW.ID. For example, if SEARCH.ID
					// holds 42, ROW.ID becomes 42 before SEARCH is set.
					rowIdValue.SetValue(searchIdValue.GetNonMissingValue());
					LateBinding searchValue = searchBinding;
					LateBinding searchTarget = searchBinding;
					object [] availableVars4 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					availableVars4[0] = edvClient;
					availableVars4[1] = edvSender;
					availableVars4[2] = edvJSData;
					availableVars4[3] = codeLinkedFunction;
					availableVars4[4] = varFunction;
					availableVars4[5] = varLinkedFunction;
					availableVars4[6] = varValueFunction;
					availableVars4[7] = varValueSerializedFunction;
					availableVars4[8] = varNameFunction;
					availableVars4[9] = newFunction;
					availableVars4[10] = codeFunction;
					availableVars4[11] = debugPauseFunction;
					availableVars4[12] = session;
					availableVars4[13] = arguments;
					availableVars4[14] = returnValue;
					object searchVariable = LateBinding.CallValue(((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), varFunction, new object [] {".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.SEARCH"}, false, false, ((INeedEngine)this).GetEngine());
					object [] restoredVars4 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client)restoredVars4[0];
					edvSender = (EDV.EDVServer.Variable)restoredVars4[1];
					edvJSData = (EDV.EDVServer.EDVJSData)restoredVars4[2];
					session = restoredVars4[12];
					arguments = restoredVars4[13];
					returnValue = restoredVars4[14];
					searchTarget.obj = Convert.ToObject(searchVariable, ((INeedEngine)this).GetEngine());
					// Sets SEARCH to true, after ROW and ROW.ID have been prepared. Any work that
					// follows from this assignment sees ROW as -1 and the new ROW.ID.
					searchValue.SetValue(true);
					Equality rowTest = rowEquality;
					LateBinding rowCompareValue = rowCompareBinding;
					LateBinding rowCompareTarget = rowCompareBinding;
					object [] availableVars5 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					availableVars5[0] = edvClient;
					availableVars5[1] = edvSender;
					availableVars5[2] = edvJSData;
					availableVars5[3] = codeLinkedFunction;
					availableVars5[4] = varFunction;
					availableVars5[5] = varLinkedFunction;
					availableVars5[6] = varValueFunction;
					availableVars5[7] = varValueSerializedFunction;
					availableVars5[8] = varNameFunction;
					availableVars5[9] = newFunction;
					availableVars5[10] = codeFunction;
					availableVars5[11] = debugPauseFunction;
					availableVars5[12] = session;
					availableVars5[13] = arguments;
					availableVars5[14] = returnValue;
					// ROW is looked up again rather than the earlier value being reused. This
					// means any change made to ROW while SEARCH was being written is seen by the
					// test.
					object rowCompareVariable = LateBinding.CallValue(((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), varFunction, new object [] {".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW"}, false, false, ((INeedEngine)this).GetEngine());
					object [] restoredVars5 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client)restoredVars5[0];
					edvSender = (EDV.EDVServer.Variable)restoredVars5[1];
					edvJSData = (EDV.EDVServer.EDVJSData)restoredVars5[2];
					session = restoredVars5[12];
					arguments = restoredVars5[13];
					returnValue = restoredVars5[14];
					rowCompareTarget.obj = Convert.ToObject(rowCompareVariable, ((INeedEngine)this).GetEngine());
					// Example: if ROW is still -1 after SEARCH was set, it becomes 0. If it now
					// holds 5, it is left at 5.
					if (rowTest.EvaluateEquality(rowCompareValue.GetNonMissingValue(), -1)) {
						LateBinding rowResetValue = rowResetBinding;
						LateBinding rowResetTarget = rowResetBinding;
						object [] availableVars6 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
						availableVars6[0] = edvClient;
						availableVars6[1] = edvSender;
						availableVars6[2] = edvJSData;
						availableVars6[3] = codeLinkedFunction;
						availableVars6[4] = varFunction;
						availableVars6[5] = varLinkedFunction;
						availableVars6[6] = varValueFunction;
						availableVars6[7] = varValueSerializedFunction;
						availableVars6[8] = varNameFunction;
						availableVars6[9] = newFunction;
						availableVars6[10] = codeFunction;
						availableVars6[11] = debugPauseFunction;
						availableVars6[12] = session;
						availableVars6[13] = arguments;
						availableVars6[14] = returnValue;
						object rowResetVariable = LateBinding.CallValue(((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), varFunction, new object [] {".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW"}, false, false, ((INeedEngine)this).GetEngine());
						object [] restoredVars6 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
						edvClient = (EDV.EDVServer.Client)restoredVars6[0];
						edvSender = (EDV.EDVServer.Variable)restoredVars6[1];
						edvJSData = (EDV.EDVServer.EDVJSData)restoredVars6[2];
						session = restoredVars6[12];
						arguments = restoredVars6[13];
						returnValue = restoredVars6[14];
						rowResetTarget.obj = Convert.ToObject(rowResetVariable, ((INeedEngine)this).GetEngine());
						// ROW is set to 0 only when it was not changed away from -1.
						rowResetValue.SetValue(0);
					}
				}
				
				// This final write runs whether or not the block ran. It leaves the frame holding
				// the latest locals before it is popped.
				object [] availableVars9 = ((StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				availableVars9[0] = edvClient;
				availableVars9[1] = edvSender;
				availableVars9[2] = edvJSData;
				availableVars9[3] = codeLinkedFunction;
				availableVars9[4] = varFunction;
				availableVars9[5] = varLinkedFunction;
				availableVars9[6] = varValueFunction;
				availableVars9[7] = varValueSerializedFunction;
				availableVars9[8] = varNameFunction;
				availableVars9[9] = newFunction;
				availableVars9[10] = codeFunction;
				availableVars9[11] = debugPauseFunction;
				availableVars9[12] = session;
				availableVars9[13] = arguments;
				availableVars9[14] = returnValue;
			}
			finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// The frame has already been popped by the finally block. The result is the last value
			// read back from slot 14.
			return returnValue;
		}
		
		/// <summary>
		/// Uses the value of the variable named by pvarlink, converted to text, as a prefix and
		/// appends psubvar. It runs server code for the resulting name. Example: if pvarlink's
		/// variable holds "A.B" and psubvar is ".RUN", edvcode receives "A.B.RUN".
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// The caller's frame is the parent of the top scope. Slots 0 and 2 there hold the
			// client and the script data that ValueFromScript stored before the call.
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] availableVars = ((StackFrame)parent).localVars;
			Client edvClient = (Client)availableVars[0];
			EDVJSData edvJSData = (EDVJSData)availableVars[2];
			ScriptObject parent2 = parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			// The value is wrapped as a JScript object, so ToString is called through late
			// binding. This works whatever type the value has.
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Converting the ToString result with JScript rules gives a string even when the call
			// returns a non-string. The plus then joins it with psubvar.
			object result = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			object[] availableVars2 = ((StackFrame)parent3).localVars;
			// Writes the client and the script data back into the caller's frame. ValueFromScript
			// reads slots 0 and 2 again after every call.
			availableVars2[0] = edvClient;
			availableVars2[2] = edvJSData;
			ScriptObject parent4 = parent3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns a variable by name. A sender, when present, resolves the name itself; otherwise
		/// the server resolves it using the client and the script data taken from the caller's
		/// frame.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] availableVars = ((StackFrame)parent).localVars;
			EDV.EDVInterfaces.IVariable result;
			Client edvClient = (Client)availableVars[0];
			EDVJSData edvJSData = (EDVJSData)availableVars[2];
			ScriptObject parent2 = parent.GetParent();
			// Loose equality with null also treats an absent or undefined sender as missing. In
			// that case it falls through to the server lookup.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			object[] availableVars2 = ((StackFrame)parent3).localVars;
			// Puts the same client and script data back in the caller's frame. ValueFromScript
			// reloads them after each call.
			availableVars2[0] = edvClient;
			availableVars2[2] = edvJSData;
			ScriptObject parent4 = parent3.GetParent();
			return result;
		}

		/// <summary>
		/// Performs a two-step lookup. The value of the variable named varLinkName is turned into
		/// text, and that text is used as the name of the variable returned.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, VsaEngine v, System.String varLinkName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] availableVars = ((StackFrame)parent).localVars;
			EDV.EDVInterfaces.IVariable result;
			Client edvClient = (Client)availableVars[0];
			EDVJSData edvJSData = (EDVJSData)availableVars[2];
			ScriptObject parent2 = parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			// Example: if varLinkName's variable holds "X.Y", the result is the server's variable
			// named "X.Y". ToString is called late-bound, so non-string values also work.
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			object[] availableVars2 = ((StackFrame)parent3).localVars;
			availableVars2[0] = edvClient;
			availableVars2[2] = edvJSData;
			ScriptObject parent4 = parent3.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the Value of the named variable, looked up through the server with the caller's
		/// client and script data. Unlike edvar, it takes no sender.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object @this, VsaEngine v, System.String varName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] availableVars = ((StackFrame)parent).localVars;
			object result;
			Client edvClient = (Client)availableVars[0];
			EDVJSData edvJSData = (EDVJSData)availableVars[2];
			ScriptObject parent2 = parent.GetParent();
			result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			object[] availableVars2 = ((StackFrame)parent3).localVars;
			availableVars2[0] = edvClient;
			availableVars2[2] = edvJSData;
			ScriptObject parent4 = parent3.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the serialized value of the named variable. Values whose runtime type is an
		/// array are replaced by DBNull. Any other value is returned as it is.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object @this, VsaEngine v, System.String varName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] availableVars = ((StackFrame)parent).localVars;
			object result;
			Client edvClient = (Client)availableVars[0];
			EDVJSData edvJSData = (EDVJSData)availableVars[2];
			ScriptObject parent2 = parent.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			object serialized = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			LateBinding isArrayValue = isArrayBinding;
			LateBinding isArrayTarget = isArrayBinding;
			// Calls GetType on the serialized value through late binding. The next binding then
			// reads IsArray from the resulting Type.
			getTypeBinding.obj = Convert.ToObject(serialized, v);
			isArrayTarget.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// When IsArray is true under JScript truthiness, DBNull is returned in place of the
			// array.
			if (Convert.ToBoolean(isArrayValue.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = serialized;
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			object[] availableVars2 = ((StackFrame)parent3).localVars;
			availableVars2[0] = edvClient;
			availableVars2[2] = edvJSData;
			ScriptObject parent4 = parent3.GetParent();
			return result;
		}

		/// <summary>
		/// Resolves a variable the same way EdvVar does, through the sender when present or the
		/// server otherwise. It returns that variable's Name instead of the variable itself.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] availableVars = ((StackFrame)parent).localVars;
			System.String result;
			Client edvClient = (Client)availableVars[0];
			EDVJSData edvJSData = (EDVJSData)availableVars[2];
			ScriptObject parent2 = parent.GetParent();
			// Loose null equality also covers an undefined sender. Such a sender falls back to the
			// server lookup.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			object[] availableVars2 = ((StackFrame)parent3).localVars;
			availableVars2[0] = edvClient;
			availableVars2[2] = edvJSData;
			ScriptObject parent4 = parent3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Creates a variable from the source model. This helper only needs the client, so it reads
		/// and writes just slot 0 of the caller's frame.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, VsaEngine v, Object source, System.String newName)
		{
			EDV.EDVInterfaces.IVariable result;
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Client edvClient = (Client)((StackFrame)parent).localVars[0];
			ScriptObject parent2 = parent.GetParent();
			// With no new name, the model's variable is returned as built. With a name, the client
			// clones it under that name.
			if (newName == null)
			{
				result = Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(Variable.FromModel(source), newName);
			}
			// Writes the client back to slot 0, where ValueFromScript reads it after the call.
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent3).localVars[0] = edvClient;
			ScriptObject parent4 = parent3.GetParent();
			return result;
		}

		/// <summary>
		/// Runs server code for pvar in the context of the caller's client. When args is null, the
		/// caller's script data is passed on unchanged.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this, VsaEngine v, Object pvar, Object args)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] availableVars = ((StackFrame)parent).localVars;
			object result;
			Client edvClient = (Client)availableVars[0];
			EDVJSData edvJSData = (EDVJSData)availableVars[2];
			ScriptObject parent2 = parent.GetParent();
			// A non-null args is wrapped in a new EDVJSData. The called code then sees those
			// arguments instead of the caller's.
			result = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData (args) : edvJSData);
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			object[] availableVars2 = ((StackFrame)parent3).localVars;
			availableVars2[0] = edvClient;
			availableVars2[2] = edvJSData;
			ScriptObject parent4 = parent3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Pauses at a script line and passes the debugger the debug id, the line, the current
		/// local values and the this object. The debugger returns text to evaluate or null. Each
		/// piece of text is evaluated in this frame, and its result, or an error string, becomes
		/// the local values shown on the next pause. The loop ends when the debugger returns null.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, VsaEngine v, System.Int32 line, Object localValues, Object thisObject)
		{
			object message = null, returnValue = null;
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// The script data comes from slot 2 of the caller's frame. It supplies the debug id
			// passed to Pause.
			EDVJSData edvJSData = (EDVJSData)((StackFrame)parent).localVars[2];
			ScriptObject parent2 = parent.GetParent();
			// The debug id is 0 when edvJSData loosely equals DBNull. The this object falls back
			// to @this when thisObject is null or DBNull.
			while ((toEval = EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null) {
				try {
					// Writes the script data back into the caller's frame before evaluating. This
					// lets the evaluated text see the current value.
					ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)parent3).localVars[2] = edvJSData;
					ScriptObject parent4 = parent3.GetParent();
					// The locals are copied into this method's own frame slots 0 to 6, so the
					// evaluated text can read them and assign to them by name.
					object[] availableVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					availableVars[0] = line;
					availableVars[1] = localValues;
					availableVars[2] = thisObject;
					availableVars[3] = toEval;
					availableVars[4] = message;
					availableVars[5] = returnValue;
					availableVars[6] = edvJSData;
					// Evaluates the debugger's text against the engine. The scope at the top of
					// its stack is this method's frame, so names in the text resolve to the slots
					// just filled.
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					// Reads the script data back from the caller's frame first. The next reads
					// then take every local from this frame, so assignments made by the evaluated
					// text take effect.
					ScriptObject parent5 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDVJSData)((StackFrame)parent5).localVars[2];
					ScriptObject parent6 = parent5.GetParent();
					object[] availableVars2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					// Line is coerced back to Int32, because evaluated text may have stored a
					// value of another type in slot 0.
					line = (System.Int32)Convert.Coerce2(availableVars2[0], System.TypeCode.Int32, false);
					localValues = availableVars2[1];
					thisObject = availableVars2[2];
					toEval = Convert.ToString(availableVars2[3], true);
					message = availableVars2[4];
					returnValue = availableVars2[5];
					edvJSData = (EDVJSData)availableVars2[6];
					// The result of the evaluation replaces the localValues read back from the
					// frame. That result is what the next Pause call shows.
					localValues = evaluated;
				}
				catch(System.Exception exception) {
					// Any exception is turned into its JScript value. The text "Error : " followed
					// by it becomes the local values shown on the next pause, and the loop
					// continues.
					message = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Convert.ToString(message, true);
				}
			}
			// After the loop, the final locals are written to both frames. The caller sees any
			// script data that evaluated text replaced.
			ScriptObject parent7 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent7).localVars[2] = edvJSData;
			ScriptObject parent8 = parent7.GetParent();
			object[] availableVars3 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			availableVars3[0] = line;
			availableVars3[1] = localValues;
			availableVars3[2] = thisObject;
			availableVars3[3] = toEval;
			availableVars3[4] = message;
			availableVars3[5] = returnValue;
			availableVars3[6] = edvJSData;
		}
	}
}
