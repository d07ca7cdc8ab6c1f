/*
 * Reacts to a change of the UPDATEANDSAVE variable by running, through the Microsoft.JScript
 * runtime, the same steps as the script text kept in _edvjsc_source. The steps run only when that
 * variable is changing and its value is truthy: ROW.ID is read into lKey, UPDATE and OPEN are set
 * to true, ROW.ID is set back to lKey and SEARCH is set to true. The constructor ties a server
 * Variable to this handler, and ValueFromScript does the work: it pushes a 16-slot JScript stack
 * frame, binds nine helper functions to the static Edv* methods and calls the edvar helper once
 * for each variable access. Those helpers read edvClient and edvJSData from slots 0 and 2 of the
 * caller's frame. So ValueFromScript writes its locals into the frame before each call and reads
 * them back after. The frame is popped in a finally block, so it is released even when a lookup
 * throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
# pragma warning disable 1591

using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Account=EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

	/// <summary>
	/// A JSCVariable subclass that can be serialized. The constructor attaches an instance to a
	/// server Variable, and ValueFromScript is later asked for its value.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Script text whose steps ValueFromScript repeats by hand: the Changing and Value tests,
		/// the read of ROW.ID into lKey, the three true assignments and the write-back of lKey. No
		/// member of this class reads this field, so editing the text alone does not change what
		/// ValueFromScript does.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.UPDATEANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016659565e+21;
		public static int _edvjsc_line = 14671;

		/// <summary>
		/// Stores v in the inherited me field. Unless v equals DBNull.Value under JScript equality,
		/// it also sets v.jscObject to this instance, so the variable refers to its handler and the
		/// handler to its variable. On the early-return path me is still assigned, but jscObject is
		/// left as it was.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, DBNull.Value)) return;
			me.jscObject = this;
		}



		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method keeps its script-visible locals
		/// in a StackFrame. The body pushes that frame on entry and pops it in the finally block.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The engine comes from the JSCVariable base through INeedEngine. Every helper call,
			// conversion and late binding below runs against it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Pushes a frame with 16 named slots: 0 to 2 hold the parameters, 3 to 11 the nine
			// helper functions, 12 session, 13 arguments, 14 lKey and 15 the return value. The
			// static helpers reach this frame as the parent of their own scope and read slots 0
			// and 2 by number. The order here must therefore stay in line with those reads and
			// with the indexes used in every save and restore block below.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[0x10] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lKey", typeof(String).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 0xF) }, engine);
			Microsoft.JScript.ScriptFunction edvCodeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, edvDebugPauseFunction;
			Object session, scriptArguments;
			// lKey and returnValue start at their defaults, which are null for these reference
			// types. Before each helper call they are copied into slots 14 and 15.
			System.String lKey = default(System.String);
			Object returnValue = default(Object);
			// Everything after the push runs inside try. The finally block then pops this frame
			// even when a lookup, conversion or assignment throws; without it the engine's scope
			// stack would keep a stale frame on top.
			try {
				// Each JScriptFunctionDeclaration builds a ScriptFunction bound by name to one
				// static method of this class, here EdvCodeLinked, and passes its parameter names,
				// its local slot layout and its source text. The trailing edvClient and edvJSData
				// entries are the names the function body uses from ValueFromScript's scope.
				edvCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(Account::__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[2] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[5] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the only helper the body below calls. Each variable access in the
				// script becomes one call to it, with a full variable path as its single argument.
				edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(Account::__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new System.String[2] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[5] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked looks up a variable whose value names another variable and returns
				// that second variable. See EdvVarLinked for a worked case.
				edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(Account::__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[1] { "varLinkName" }, new Microsoft.JScript.JSLocalField[4] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(Account::__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[1] { "varName" }, new Microsoft.JScript.JSLocalField[4] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// In script form, edvarvalueserialized returns null when the serialized value is
				// an array. EdvVarValueSerialized holds the C# side.
				edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(Account::__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[1] { "varName" }, new Microsoft.JScript.JSLocalField[5] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(Account::__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new System.String[2] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[5] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew lists only edvClient among outer names. This matches EdvNew, which reads
				// slot 0 of the parent frame and never slot 2.
				edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(Account::__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new System.String[2] { "source", "newName" }, new Microsoft.JScript.JSLocalField[4] { new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(Account::__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new System.String[2] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[5] { new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause gets a seven-slot layout: line, localValues, thisObject, toEval,
				// the caught error, the return value and edvJSData. Its eval step must reach these
				// by name, and EdvDebugPause writes and reads exactly these seven slots around
				// each eval.
				edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(Account::__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[3] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[7] { new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:200", typeof(Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Seven LateBinding objects are created, one for each property access in the
				// script: Changing on UPDATEANDSAVE, then Value on UPDATEANDSAVE, ROW.ID (read),
				// UPDATE, OPEN, ROW.ID (write) and SEARCH. Each binding gets its target object
				// only after the matching edvar call returns.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding updateAndSaveValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdGetBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding updateBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding openBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdSetBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding searchBinding = new Microsoft.JScript.LateBinding("Value");
				// session exposes edvClient.jsObject to script code through slot 12. It is null
				// when edvClient equals DBNull.Value under JScript equality.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? ((Object)(edvClient.jsObject)) : null;
				// Likewise, slot 13 carries edvJSData.Arguments, or null when edvJSData equals
				// DBNull.Value.
				scriptArguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? ((Object)(edvJSData.Arguments)) : null;
				// Before each helper call, every C# local is written into the frame, because the
				// helper sees only frame slots. EdvVar, for example, reads edvClient and edvJSData
				// from slots 0 and 2 of this frame.
				Microsoft.JScript.StackFrame saveFrame1 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); saveFrame1.localVars[0] = edvClient;
				saveFrame1.localVars[1] = edvSender;
				saveFrame1.localVars[2] = edvJSData;
				saveFrame1.localVars[3] = edvCodeLinkedFunction;
				saveFrame1.localVars[4] = edvarFunction;
				saveFrame1.localVars[5] = edvarLinkedFunction;
				saveFrame1.localVars[6] = edvarValueFunction;
				saveFrame1.localVars[7] = edvarValueSerializedFunction;
				saveFrame1.localVars[8] = edvarNameFunction;
				saveFrame1.localVars[9] = edvNewFunction;
				saveFrame1.localVars[10] = edvCodeFunction;
				saveFrame1.localVars[11] = edvDebugPauseFunction;
				saveFrame1.localVars[12] = session;
				saveFrame1.localVars[13] = scriptArguments;
				saveFrame1.localVars[14] = lKey;
				saveFrame1.localVars[0xF] = returnValue;
				// The first call looks up the UPDATEANDSAVE path with edvar. It is invoked with
				// the default this object of the top scope, so it runs like a plain script
				// function call.
				Object changingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[1] { ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.UPDATEANDSAVE" }, false, false, engine);
				// After each call the locals are read back from the frame, because the helpers
				// write slots 0 and 2 on return. lKey is converted back through JScript string
				// conversion so that it keeps its String type.
				Microsoft.JScript.StackFrame restoreFrame1 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); edvClient = (EDV.EDVServer.Client)(restoreFrame1.localVars[0]);
				edvSender = (EDV.EDVServer.Variable)(restoreFrame1.localVars[1]);
				edvJSData = (EDV.EDVServer.EDVJSData)(restoreFrame1.localVars[2]);
				session = restoreFrame1.localVars[0xC];
				scriptArguments = restoreFrame1.localVars[0xD];
				lKey = Microsoft.JScript.Convert.ToString(restoreFrame1.localVars[0xE], true);
				// The lookup result is wrapped as a JScript object so that the Changing binding
				// can read its property by name.
				returnValue = restoreFrame1.localVars[0xF];changingBinding.obj = Microsoft.JScript.Convert.ToObject(changingVariable, engine);
				// ToBoolean with JScript rules gives the first half of the && test. When Changing
				// is falsy the branch is skipped and UPDATEANDSAVE.Value is never read, which
				// matches short-circuit evaluation. For example, Changing true with Value false
				// reaches the inner test and stops there, and no variable is written.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
					// This is the same save step as before the first call. It is repeated before
					// every edvar call because each call reads from the frame and writes back into
					// it.
					Microsoft.JScript.StackFrame saveFrame2 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); saveFrame2.localVars[0] = edvClient;
					saveFrame2.localVars[1] = edvSender;
					saveFrame2.localVars[2] = edvJSData;
					saveFrame2.localVars[3] = edvCodeLinkedFunction;
					saveFrame2.localVars[4] = edvarFunction;
					saveFrame2.localVars[5] = edvarLinkedFunction;
					saveFrame2.localVars[6] = edvarValueFunction;
					saveFrame2.localVars[7] = edvarValueSerializedFunction;
					saveFrame2.localVars[8] = edvarNameFunction;
					saveFrame2.localVars[9] = edvNewFunction;
					saveFrame2.localVars[10] = edvCodeFunction;
					saveFrame2.localVars[11] = edvDebugPauseFunction;
					saveFrame2.localVars[12] = session;
					saveFrame2.localVars[13] = scriptArguments;
					saveFrame2.localVars[14] = lKey;
					saveFrame2.localVars[0xF] = returnValue;
					// UPDATEANDSAVE is looked up a second time instead of reusing
					// changingVariable, one call for each edvar in the script.
					Object updateAndSaveVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[1] { ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.UPDATEANDSAVE" }, false, false, engine);
					Microsoft.JScript.StackFrame restoreFrame2 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); edvClient = (EDV.EDVServer.Client)(restoreFrame2.localVars[0]);
					edvSender = (EDV.EDVServer.Variable)(restoreFrame2.localVars[1]);
					edvJSData = (EDV.EDVServer.EDVJSData)(restoreFrame2.localVars[2]);
					session = restoreFrame2.localVars[0xC];
					scriptArguments = restoreFrame2.localVars[0xD];
					lKey = Microsoft.JScript.Convert.ToString(restoreFrame2.localVars[0xE], true);
					returnValue = restoreFrame2.localVars[0xF];updateAndSaveValueBinding.obj = Microsoft.JScript.Convert.ToObject(updateAndSaveVariable, engine);
					// Second half of the && test. GetNonMissingValue reads Value from the object
					// found above, and the branch runs only when that value is truthy under
					// JScript conversion.
					if (Microsoft.JScript.Convert.ToBoolean(updateAndSaveValueBinding.GetNonMissingValue(), true)) {
						Microsoft.JScript.StackFrame saveFrame3 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); saveFrame3.localVars[0] = edvClient;
						saveFrame3.localVars[1] = edvSender;
						saveFrame3.localVars[2] = edvJSData;
						saveFrame3.localVars[3] = edvCodeLinkedFunction;
						saveFrame3.localVars[4] = edvarFunction;
						saveFrame3.localVars[5] = edvarLinkedFunction;
						saveFrame3.localVars[6] = edvarValueFunction;
						saveFrame3.localVars[7] = edvarValueSerializedFunction;
						saveFrame3.localVars[8] = edvarNameFunction;
						saveFrame3.localVars[9] = edvNewFunction;
						saveFrame3.localVars[10] = edvCodeFunction;
						saveFrame3.localVars[11] = edvDebugPauseFunction;
						saveFrame3.localVars[12] = session;
						saveFrame3.localVars[13] = scriptArguments;
						saveFrame3.localVars[14] = lKey;
						saveFrame3.localVars[0xF] = returnValue;
						// ROW.ID is read before anything else is written, so lKey holds the row
						// key as it was before the handler's writes.
						Object rowIdVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[1] { ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID" }, false, false, engine);
						Microsoft.JScript.StackFrame restoreFrame3 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); edvClient = (EDV.EDVServer.Client)(restoreFrame3.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(restoreFrame3.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(restoreFrame3.localVars[2]);
						session = restoreFrame3.localVars[0xC];
						scriptArguments = restoreFrame3.localVars[0xD];
						lKey = Microsoft.JScript.Convert.ToString(restoreFrame3.localVars[0xE], true);
						returnValue = restoreFrame3.localVars[0xF];rowIdGetBinding.obj = Microsoft.JScript.Convert.ToObject(rowIdVariable, engine);
						// lKey is taken from ROW.ID's Value through JScript string conversion. It
						// is then saved into slot 14, so the later restores keep this key instead
						// of putting back the earlier null.
						lKey = Microsoft.JScript.Convert.ToString(rowIdGetBinding.GetNonMissingValue(), true);
						Microsoft.JScript.StackFrame saveFrame4 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); saveFrame4.localVars[0] = edvClient;
						saveFrame4.localVars[1] = edvSender;
						saveFrame4.localVars[2] = edvJSData;
						saveFrame4.localVars[3] = edvCodeLinkedFunction;
						saveFrame4.localVars[4] = edvarFunction;
						saveFrame4.localVars[5] = edvarLinkedFunction;
						saveFrame4.localVars[6] = edvarValueFunction;
						saveFrame4.localVars[7] = edvarValueSerializedFunction;
						saveFrame4.localVars[8] = edvarNameFunction;
						saveFrame4.localVars[9] = edvNewFunction;
						saveFrame4.localVars[10] = edvCodeFunction;
						saveFrame4.localVars[11] = edvDebugPauseFunction;
						saveFrame4.localVars[12] = session;
						saveFrame4.localVars[13] = scriptArguments;
						saveFrame4.localVars[14] = lKey;
						saveFrame4.localVars[0xF] = returnValue;
						// Fetches UPDATE. The save and restore blocks around this call and the
						// later ones carry lKey through slot 14 unchanged.
						Object updateVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[1] { ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.UPDATE" }, false, false, engine);
						Microsoft.JScript.StackFrame restoreFrame4 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); edvClient = (EDV.EDVServer.Client)(restoreFrame4.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(restoreFrame4.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(restoreFrame4.localVars[2]);
						session = restoreFrame4.localVars[0xC];
						scriptArguments = restoreFrame4.localVars[0xD];
						lKey = Microsoft.JScript.Convert.ToString(restoreFrame4.localVars[0xE], true);
						returnValue = restoreFrame4.localVars[0xF];updateBinding.obj = Microsoft.JScript.Convert.ToObject(updateVariable, engine);
						// SetValue assigns a boolean true to Value on the UPDATE variable through
						// late binding.
						updateBinding.SetValue(true);
						Microsoft.JScript.StackFrame saveFrame5 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); saveFrame5.localVars[0] = edvClient;
						saveFrame5.localVars[1] = edvSender;
						saveFrame5.localVars[2] = edvJSData;
						saveFrame5.localVars[3] = edvCodeLinkedFunction;
						saveFrame5.localVars[4] = edvarFunction;
						saveFrame5.localVars[5] = edvarLinkedFunction;
						saveFrame5.localVars[6] = edvarValueFunction;
						saveFrame5.localVars[7] = edvarValueSerializedFunction;
						saveFrame5.localVars[8] = edvarNameFunction;
						saveFrame5.localVars[9] = edvNewFunction;
						saveFrame5.localVars[10] = edvCodeFunction;
						saveFrame5.localVars[11] = edvDebugPauseFunction;
						saveFrame5.localVars[12] = session;
						saveFrame5.localVars[13] = scriptArguments;
						saveFrame5.localVars[14] = lKey;
						saveFrame5.localVars[0xF] = returnValue;
						// OPEN is fetched and set after UPDATE, in script order. Swapping the two
						// blocks would change the order in which these variables receive their new
						// values.
						Object openVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[1] { ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN" }, false, false, engine);
						Microsoft.JScript.StackFrame restoreFrame5 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); edvClient = (EDV.EDVServer.Client)(restoreFrame5.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(restoreFrame5.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(restoreFrame5.localVars[2]);
						session = restoreFrame5.localVars[0xC];
						scriptArguments = restoreFrame5.localVars[0xD];
						lKey = Microsoft.JScript.Convert.ToString(restoreFrame5.localVars[0xE], true);
						returnValue = restoreFrame5.localVars[0xF];openBinding.obj = Microsoft.JScript.Convert.ToObject(openVariable, engine);
						openBinding.SetValue(true);
						Microsoft.JScript.StackFrame saveFrame6 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); saveFrame6.localVars[0] = edvClient;
						saveFrame6.localVars[1] = edvSender;
						saveFrame6.localVars[2] = edvJSData;
						saveFrame6.localVars[3] = edvCodeLinkedFunction;
						saveFrame6.localVars[4] = edvarFunction;
						saveFrame6.localVars[5] = edvarLinkedFunction;
						saveFrame6.localVars[6] = edvarValueFunction;
						saveFrame6.localVars[7] = edvarValueSerializedFunction;
						saveFrame6.localVars[8] = edvarNameFunction;
						saveFrame6.localVars[9] = edvNewFunction;
						saveFrame6.localVars[10] = edvCodeFunction;
						saveFrame6.localVars[11] = edvDebugPauseFunction;
						saveFrame6.localVars[12] = session;
						saveFrame6.localVars[13] = scriptArguments;
						saveFrame6.localVars[14] = lKey;
						saveFrame6.localVars[0xF] = returnValue;
						// ROW.ID is fetched again for the write-back. A fresh lookup is used, one
						// for each edvar in the script, rather than the rowIdVariable object read
						// earlier.
						Object rowIdTargetVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[1] { ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID" }, false, false, engine);
						Microsoft.JScript.StackFrame restoreFrame6 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); edvClient = (EDV.EDVServer.Client)(restoreFrame6.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(restoreFrame6.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(restoreFrame6.localVars[2]);
						session = restoreFrame6.localVars[0xC];
						scriptArguments = restoreFrame6.localVars[0xD];
						lKey = Microsoft.JScript.Convert.ToString(restoreFrame6.localVars[0xE], true);
						returnValue = restoreFrame6.localVars[0xF];rowIdSetBinding.obj = Microsoft.JScript.Convert.ToObject(rowIdTargetVariable, engine);
						// ROW.ID receives lKey. After the UPDATE and OPEN writes, ROW.ID therefore
						// holds the key read before them, even if those writes changed it.
						rowIdSetBinding.SetValue(lKey);
						Microsoft.JScript.StackFrame saveFrame7 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); saveFrame7.localVars[0] = edvClient;
						saveFrame7.localVars[1] = edvSender;
						saveFrame7.localVars[2] = edvJSData;
						saveFrame7.localVars[3] = edvCodeLinkedFunction;
						saveFrame7.localVars[4] = edvarFunction;
						saveFrame7.localVars[5] = edvarLinkedFunction;
						saveFrame7.localVars[6] = edvarValueFunction;
						saveFrame7.localVars[7] = edvarValueSerializedFunction;
						saveFrame7.localVars[8] = edvarNameFunction;
						saveFrame7.localVars[9] = edvNewFunction;
						saveFrame7.localVars[10] = edvCodeFunction;
						saveFrame7.localVars[11] = edvDebugPauseFunction;
						saveFrame7.localVars[12] = session;
						saveFrame7.localVars[13] = scriptArguments;
						saveFrame7.localVars[14] = lKey;
						saveFrame7.localVars[0xF] = returnValue;
						// SEARCH is set to true last, after ROW.ID has its key back.
						Object searchVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[1] { ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH" }, false, false, engine);
						Microsoft.JScript.StackFrame restoreFrame7 = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); edvClient = (EDV.EDVServer.Client)(restoreFrame7.localVars[0]);
						edvSender = (EDV.EDVServer.Variable)(restoreFrame7.localVars[1]);
						edvJSData = (EDV.EDVServer.EDVJSData)(restoreFrame7.localVars[2]);
						session = restoreFrame7.localVars[0xC];
						scriptArguments = restoreFrame7.localVars[0xD];
						lKey = Microsoft.JScript.Convert.ToString(restoreFrame7.localVars[0xE], true);
						returnValue = restoreFrame7.localVars[0xF];searchBinding.obj = Microsoft.JScript.Convert.ToObject(searchVariable, engine);
						searchBinding.SetValue(true);
					}
				}
				// The final save is reached whether or not the branch ran. It leaves the frame
				// holding the last value of every local before the frame is popped.
				Microsoft.JScript.StackFrame finalFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); finalFrame.localVars[0] = edvClient;
				finalFrame.localVars[1] = edvSender;
				finalFrame.localVars[2] = edvJSData;
				finalFrame.localVars[3] = edvCodeLinkedFunction;
				finalFrame.localVars[4] = edvarFunction;
				finalFrame.localVars[5] = edvarLinkedFunction;
				finalFrame.localVars[6] = edvarValueFunction;
				finalFrame.localVars[7] = edvarValueSerializedFunction;
				finalFrame.localVars[8] = edvarNameFunction;
				finalFrame.localVars[9] = edvNewFunction;
				finalFrame.localVars[10] = edvCodeFunction;
				finalFrame.localVars[11] = edvDebugPauseFunction;
				finalFrame.localVars[12] = session;
				finalFrame.localVars[13] = scriptArguments;
				finalFrame.localVars[14] = lKey;
				finalFrame.localVars[0xF] = returnValue;
			} finally { engine.PopScriptObject();
			}
			// returnValue is only copied to and from slot 15 in this method. The result is
			// whatever that slot held at the last restore, which is null unless something wrote to
			// slot 15.
			return returnValue;
		}
		
		/// <summary>
		/// HasThisObject and HasEngine make the runtime pass the this object and the engine as the
		/// first two arguments. IsNested marks this as an inner function of ValueFromScript, whose
		/// frame is the parent of the current top scope.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		static public Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) {
			// The parent of the top scope is ValueFromScript's frame. Its slots 0 and 2 hold
			// edvClient and edvJSData, stored there just before the call.
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// The variable named by pvarlink is looked up, and its Value is turned into text
			// through a late-bound call to its own ToString.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// The text is joined with psubvar, and the joined string is passed to edvcode. For
			// example, if the variable named by pvarlink holds ".A" and psubvar is ".B", edvcode
			// receives ".A.B".
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true) + psubvar, edvClient, edvJSData);
			// Writes edvClient and edvJSData back into the parent frame, the way a nested function
			// updates outer variables. ValueFromScript reads them back right after the call.
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs the edvar helper. It finds a variable by name through edvSender's indexer when a
		/// sender is given. Otherwise it asks edvServer, using the client and script data taken
		/// from the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		static public EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// JScript equality treats null and undefined alike. A null sender therefore takes the
			// server lookup, which matches the script's != undefined test.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// This is the same write-back of slots 0 and 2 as in the other helpers. The values are
			// unchanged here, because this method does not assign them.
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarlinked with two lookups. The first reads the Value of varLinkName and turns
		/// it into text with ToString; the second finds the variable with that text as its name.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		static public EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// For example, if the variable at varLinkName has the value ".X.Y", the result is the
			// variable at ".X.Y", not the one at varLinkName.
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarvalue with one server lookup, returning the variable's Value as is, without
		/// conversion.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		static public Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarvalueserialized. It reads ValueSerialized and returns it unless its runtime
		/// type is an array.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		static public Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			Object value, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// The value's runtime type is fetched and its IsArray property read through late
			// binding, following value.GetType().IsArray in the script.
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[] {}, false, false, engine), engine);
			// An array value gives DBNull.Value as the result. Any other value, a string for
			// example, is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = DBNull.Value; else result = value;
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarname. It makes the same sender-or-server lookup as EdvVar but returns the
		/// Name of the variable found rather than the variable itself.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		static public System.String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			System.String result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvnew. It builds a variable from source with Variable.FromModel and, when newName
		/// is given, clones it under that name through the client.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		static public EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object source, System.String newName) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			// Only edvClient is needed, so only slot 0 of the parent frame is read here and later
			// written back.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentScope).localVars[0];
			parentScope.GetParent();
			// The Object cast makes this a plain reference test. A null newName returns the model
			// variable without cloning it.
			if ((Object)newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)outerScope).localVars[0] = edvClient;
			outerScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvcode. It runs edvServer.edvcode on pvar with the client from the parent frame.
		/// The data passed is a new EDVJSData built from args when args is not null, and the
		/// caller's edvJSData otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		static public Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
			Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// The new EDVJSData is used only for this call. Slot 2 of the parent frame still gets
			// the caller's edvJSData back below.
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerScope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvDebugPause. It loops, handing control to EDVDebug.Pause and evaluating each
		/// string that Pause returns, and stops when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		static public void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, Object localValues, Object thisObject) {
			Object errorValue = default(Object), returnValue = default(Object);
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// From the parent frame only edvJSData is needed, for its debug id.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScope).localVars[2];
			parentScope.GetParent();
			// Each Pause call gets the debug id, the line number, the latest localValues and a
			// this object. The debug id is 0 when edvJSData equals DBNull.Value. The this object
			// is @this when thisObject is null or DBNull. A null return ends the loop; any other
			// string is evaluated.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, (Object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? @this : thisObject)) != null) {
				try {
					// Before eval, edvJSData goes back to the parent frame and all seven locals go
					// into this function's frame. The evaluated text reaches them only by name,
					// through those frames.
					Microsoft.JScript.ScriptObject saveScope = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)saveScope).localVars[2] = edvJSData;
					saveScope.GetParent();
					Microsoft.JScript.StackFrame saveFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); saveFrame.localVars[0] = (Object)line;
					saveFrame.localVars[1] = localValues;
					saveFrame.localVars[2] = thisObject;
					saveFrame.localVars[3] = toEval;
					saveFrame.localVars[4] = errorValue;
					saveFrame.localVars[5] = returnValue;
					saveFrame.localVars[6] = edvJSData;
					// The text runs in the current scope through JScript eval, so it can read and
					// assign line, localValues and the other locals.
					Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// After eval the locals are read back, because the evaluated text may have
					// assigned any of them. line is coerced back to Int32.
					Microsoft.JScript.ScriptObject restoreScope = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)restoreScope).localVars[2];
					restoreScope.GetParent();
					Microsoft.JScript.StackFrame restoreFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); line = (int)Microsoft.JScript.Convert.Coerce2(restoreFrame.localVars[0], System.TypeCode.Int32, false);
					localValues = restoreFrame.localVars[1];
					thisObject = restoreFrame.localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(restoreFrame.localVars[3], true);
					errorValue = restoreFrame.localVars[4];
					returnValue = restoreFrame.localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)restoreFrame.localVars[6];
					// The eval result replaces localValues and is handed to the next Pause call.
					// For example, evaluating "1+1" makes the next Pause receive the number 2.
					localValues = evalResult;
				} catch (System.Exception ex) {
					// A throw from eval does not end the loop. Its JScript exception value is
					// turned into the text "Error : " followed by its string form, and that text
					// is passed to the next Pause call.
					errorValue = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
				}
			}
			// After the loop, edvJSData and the seven locals are written to the frames one last
			// time, in the same way as before each eval.
			Microsoft.JScript.ScriptObject finalScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)finalScope).localVars[2] = edvJSData;
			finalScope.GetParent();
			Microsoft.JScript.StackFrame finalFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop(); finalFrame.localVars[0] = (Object)line;
			finalFrame.localVars[1] = localValues;
			finalFrame.localVars[2] = thisObject;
			finalFrame.localVars[3] = toEval;
			finalFrame.localVars[4] = errorValue;
			finalFrame.localVars[5] = returnValue;
			finalFrame.localVars[6] = edvJSData;
		}
	}
}
