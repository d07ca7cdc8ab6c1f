/*
 * Runs an on-change rule for an EDV variable. When the variable at path
 * .{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.INSERTANDSAVE is changing and its value is truthy,
 * it saves ROW.ID, sets INSERT and OPEN to true, writes the saved ROW.ID back, and sets SEARCH to
 * true. ValueFromScript pushes a 16-slot script stack frame, builds nine helper script functions
 * backed by the static methods below, and reads or writes variable properties through late
 * binding. The C# locals and the frame's slot array are copied both ways around every helper call.
 * The static helpers take edvClient and edvJSData from slots 0 and 2 of the enclosing frame and
 * write them back before returning.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script object bound to one EDV variable; ValueFromScript carries out, step by step, the rule
    /// held as text in _edvjsc_source.
    /// </summary>
    [Serializable]public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable {
		/// <summary>
		/// Script text of the rule. ValueFromScript performs the same checks and assignments in the
		/// same order, so the two must be changed together.
		/// </summary>
		public static Object _edvjsc_source = 
			"if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.833186701665925E+21;
		public static int _edvjsc_line = 17461;
		private void InitializeFields() {
			} public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
					{
						InitializeFields();
						// Assigns and tests in one step. With a null v the constructor returns at
						// once, and no variable is linked to this instance.
						if ((me = v) == null) return;
						// Because me now holds v, this stores the new instance in v's jscObject,
						// so the variable can reach this script object.
						me.jscObject = this;

					}[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
					public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Registers the 16 named slots for this call. The indexes here must match every
			// locals[n] access below, and the static helpers depend on slot 0 being edvClient and
			// slot 2 being edvJSData. The frame is popped in the finally block, so it is removed
			// even when a helper or a property access throws.
			StackFrame.PushStackFrameForMethod(
					this,
					new JSLocalField[]{
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
				new JSLocalField("session", typeof(Object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
				new JSLocalField("lKey", typeof(String).TypeHandle, 14),
				new JSLocalField("return value", typeof(Object).TypeHandle, 15)
					},
					((INeedEngine)this).GetEngine()
			);
			ScriptFunction edvcodelinked;
			ScriptFunction edvar;
			ScriptFunction edvarlinked;
			ScriptFunction edvarvalue;
			ScriptFunction edvarvalueserialized;
			ScriptFunction edvarname;
			ScriptFunction edvnew;
			ScriptFunction edvcode;
			ScriptFunction edvDebugPause;
			Object session;
			Object __arguments;
			// lKey starts as null and lives in slot 14. It only receives the row key when both
			// conditions hold.
			String lKey = default(String);
			Object __return = default(Object);
			Object[] locals;
			Object result;
			try {
				// Builds the script-callable edvcodelinked helper, backed by the static
				// EdvCodeLinked method. The string argument is its script text, and it is only
				// kept alongside the function. Every helper is created again on each call of
				// ValueFromScript.
				edvcodelinked = 
					((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
			typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,
			"edvcodelinked", 
			"EdvCodeLinked",
			new String[]{ "pvarlink", "psubvar" },
			new JSLocalField[]{
				new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
			false, false,
			"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n"+
			"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n"+
			"\t\t\t}", null, ((INeedEngine)this).GetEngine())));
				// Builds edvar, backed by EdvVar. It is the only helper this rule calls, and every
				// variable lookup below goes through it.
				edvar = 
					((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
			typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,
			"edvar", 
			"EdvVar",
			new String[]{ "varName", "edvSender" },
			new JSLocalField[]{
				new JSLocalField("varName", typeof(String).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
			false, false,
			"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n"+
			"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n"+
			"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n"+
			"\t\t\t}", null, ((INeedEngine)this).GetEngine())));
				// Builds edvarlinked, backed by EdvVarLinked: a lookup through a variable whose
				// value names another variable.
				edvarlinked = 
					((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
			typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,
			"edvarlinked", 
			"EdvVarLinked",
			new String[]{ "varLinkName" },
			new JSLocalField[]{
				new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					},
			false, false,
			"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n"+
			"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n"+
			"\t\t\t}", null, ((INeedEngine)this).GetEngine())));
				// Builds edvarvalue, backed by EdvVarValue, which returns only the Value of a
				// named variable.
				edvarvalue = 
					((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
			typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,
			"edvarvalue", 
			"EdvVarValue",
			new String[]{ "varName" },
			new JSLocalField[]{
				new JSLocalField("varName", typeof(String).TypeHandle, 0),
				new JSLocalField("return value", typeof(Object).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					},
			false, false,
			"function edvarvalue(varName : String) {\r\n"+
			"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n"+
			"\t\t\t}", null, ((INeedEngine)this).GetEngine())));
				// Builds edvarvalueserialized, backed by EdvVarValueSerialized. Its extra local
				// slot "value" holds the serialized value while it is tested for being an array.
				edvarvalueserialized = 
					((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
			typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,
			"edvarvalueserialized", 
			"EdvVarValueSerialized",
			new String[]{ "varName" },
			new JSLocalField[]{
				new JSLocalField("varName", typeof(String).TypeHandle, 0),
				new JSLocalField("value", typeof(Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
			false, false,
			"function edvarvalueserialized(varName : String)\t{\r\n"+
			"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n"+
			"\t\t\t\tif (value.GetType().IsArray)\r\n"+
			"\t\t\t\t\treturn null;\r\n"+
			"\t\t\t\treturn value;\r\n"+
			"\t\t\t}", null, ((INeedEngine)this).GetEngine())));
				// Builds edvarname, backed by EdvVarName, which returns a variable's Name rather
				// than the variable itself.
				edvarname = 
					((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
			typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,
			"edvarname", 
			"EdvVarName",
			new String[]{ "varName", "edvSender" },
			new JSLocalField[]{
				new JSLocalField("varName", typeof(String).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(String).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
			false, false,
			"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n"+
			"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n"+
			"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n"+
			"\t\t\t}", null, ((INeedEngine)this).GetEngine())));
				// Builds edvnew, backed by EdvNew. Unlike the other helpers, its slot list has no
				// edvJSData entry, because EdvNew only uses the client.
				edvnew = 
					((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
			typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,
			"edvnew", 
			"EdvNew",
			new String[]{ "source", "newName" },
			new JSLocalField[]{
				new JSLocalField("source", typeof(Object).TypeHandle, 0),
				new JSLocalField("newName", typeof(String).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					},
			false, false,
			"function edvnew(source, newName : String) : IVariable {\r\n"+
			"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n"+
			"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n"+
			"\t\t\t}", null, ((INeedEngine)this).GetEngine())));
				// Builds edvcode, backed by EdvCode, which runs code for a variable with either
				// the current data or data built from args.
				edvcode = 
					((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
			typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,
			"edvcode", 
			"EdvCode",
			new String[]{ "pvar", "args" },
			new JSLocalField[]{
				new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
				new JSLocalField("args", typeof(Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
			false, false,
			"function edvcode(pvar : Object, args) : Object {\r\n"+
			"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n"+
			"\t\t\t}", null, ((INeedEngine)this).GetEngine())));
				// Builds edvDebugPause, backed by EdvDebugPause. It is the only helper passed true
				// as the first flag, and the only backing method whose attribute includes
				// HasStackFrame.
				edvDebugPause = 
					((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
			typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,
			"edvDebugPause", 
			"EdvDebugPause",
			new String[]{ "line", "localValues", "thisObject" },
			new JSLocalField[]{
				new JSLocalField("line", typeof(int).TypeHandle, 0),
				new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
				new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
				new JSLocalField("toEval", typeof(String).TypeHandle, 3),
				new JSLocalField("msg:237", typeof(Object).TypeHandle, 4),
				new JSLocalField("return value", typeof(Object).TypeHandle, 5),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					},
			true, false,
			"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n"+
			"\t\t\t\tvar toEval : String;\r\n"+
			"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n"+
			"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n"+
			"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n"+
			"\t\t\t}", null, ((INeedEngine)this).GetEngine())));

				// Each property access in the script gets its own binding: one for Changing and
				// six for Value. The obj of each binding is set right before it is read or
				// written.
				LateBinding changingBinding = new LateBinding("Changing");
				LateBinding triggerValueBinding = new LateBinding("Value");
				LateBinding rowIdGetBinding = new LateBinding("Value");
				LateBinding insertBinding = new LateBinding("Value");
				LateBinding openBinding = new LateBinding("Value");
				LateBinding rowIdSetBinding = new LateBinding("Value");
				LateBinding searchBinding = new LateBinding("Value");

				// Exposes the client's jsObject as the script's session, or null when there is no
				// client.
				session = edvClient != null ? (Object) edvClient.jsObject : null;
				// Exposes the call's arguments to the script, or null when no edvJSData was
				// passed.
				__arguments = edvJSData != null ? (Object) edvJSData.Arguments : null;

			// Copies every C# local into the frame before the call, because code running inside
			// the call reaches these values only through the frame's slots.
			locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
			locals[12] = session;
			locals[13] = __arguments;
			locals[14] = lKey;
			locals[15] = __return;
			// Looks up the trigger variable by calling edvar with just the path. The current
			// frame's default this object is the receiver.
			result = LateBinding.CallValue(
				((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(),
				edvar,
				new Object[] {".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.INSERTANDSAVE"},
				false,
				false,
				((INeedEngine)this).GetEngine());
			// Reads the slots back after the call, so any change made through the frame during the
			// call is kept. lKey is converted with JScript string rules.
			locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvSender = (EDV.EDVServer.Variable) locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			session = locals[12];
			__arguments = locals[13];
			lKey = Convert.ToString(locals[14], true);
			__return = locals[15];
			// The late-bound Changing property is read from the looked-up variable and tested with
			// JScript truthiness. So null, false, 0 or an empty string all stop the rule here.
			changingBinding.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
			// This first test short-circuits the script's &&. When Changing is falsy, the second
			// lookup below never happens and the method returns with nothing written.
			if (Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
			locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
			locals[12] = session;
			locals[13] = __arguments;
			locals[14] = lKey;
			locals[15] = __return;
			// The trigger variable is looked up a second time rather than reused, as the script
			// calls edvar once for each operand of &&.
			result = LateBinding.CallValue(
				((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(),
				edvar,
				new Object[] {".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.INSERTANDSAVE"},
				false,
				false,
				((INeedEngine)this).GetEngine());
			locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvSender = (EDV.EDVServer.Variable) locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			session = locals[12];
			__arguments = locals[13];
			lKey = Convert.ToString(locals[14], true);
			__return = locals[15];
			// Reads the trigger's Value. For example, with Changing true but Value false, this
			// test fails, no variable is written and __return stays null.
			triggerValueBinding.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
			// From here on, the steps run only when both Changing and Value are truthy, in the
			// order the script lists them.
			if (Convert.ToBoolean(triggerValueBinding.GetNonMissingValue(), true)) {
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				locals[12] = session;
				locals[13] = __arguments;
				locals[14] = lKey;
				locals[15] = __return;
				// Looks up ROW.ID so that its current Value can be saved before INSERT and OPEN
				// are set.
				result = LateBinding.CallValue(
					((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(),
					edvar,
					new Object[] {".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"},
					false,
					false,
					((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) locals[0];
				edvSender = (EDV.EDVServer.Variable) locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
				session = locals[12];
				__arguments = locals[13];
				lKey = Convert.ToString(locals[14], true);
				__return = locals[15];
				rowIdGetBinding.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
							// Saves the row key as a string in lKey. Slot 14 receives it at the
							// next copy into the frame.
							lKey = Convert.ToString(rowIdGetBinding.GetNonMissingValue(), true);
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				locals[12] = session;
				locals[13] = __arguments;
				locals[14] = lKey;
				locals[15] = __return;
							// Looks up INSERT; its Value is set to true just below.
							result = LateBinding.CallValue(
								((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(),
								edvar,
								new Object[] {".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.INSERT"},
								false,
								false,
								((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) locals[0];
				edvSender = (EDV.EDVServer.Variable) locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
				session = locals[12];
				__arguments = locals[13];
				lKey = Convert.ToString(locals[14], true);
				__return = locals[15];
							insertBinding.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
							// Writes true through the late-bound Value setter. Whatever the
							// variable does on change runs inside this call.
							insertBinding.SetValue(true);
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				locals[12] = session;
				locals[13] = __arguments;
				locals[14] = lKey;
				locals[15] = __return;
							// Looks up OPEN; it is set after INSERT, matching the script's order.
							result = LateBinding.CallValue(
								((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(),
								edvar,
								new Object[] {".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN"},
								false,
								false,
								((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) locals[0];
				edvSender = (EDV.EDVServer.Variable) locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
				session = locals[12];
				__arguments = locals[13];
				lKey = Convert.ToString(locals[14], true);
				__return = locals[15];
							openBinding.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
							// Sets OPEN to true. This happens before ROW.ID is written back, so
							// the restore below runs after both flags are set.
							openBinding.SetValue(true);
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				locals[12] = session;
				locals[13] = __arguments;
				locals[14] = lKey;
				locals[15] = __return;
							// Looks up ROW.ID again, rather than keeping the earlier lookup,
							// exactly as the script does.
							result = LateBinding.CallValue(
								((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(),
								edvar,
								new Object[] {".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"},
								false,
								false,
								((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) locals[0];
				edvSender = (EDV.EDVServer.Variable) locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
				session = locals[12];
				__arguments = locals[13];
				lKey = Convert.ToString(locals[14], true);
				__return = locals[15];
							rowIdSetBinding.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
							// Writes the saved key back. Any change to ROW.ID made while INSERT
							// and OPEN were being set is replaced by the value read before them.
							// For example, if ROW.ID held "42" before, it holds "42" again here.
							rowIdSetBinding.SetValue(lKey);
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				locals[12] = session;
				locals[13] = __arguments;
				locals[14] = lKey;
				locals[15] = __return;
							// Looks up SEARCH; it is the last variable the rule touches.
							result = LateBinding.CallValue(
								((IActivationObject)(((INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(),
								edvar,
								new Object[] {".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.SEARCH"},
								false,
								false,
								((INeedEngine)this).GetEngine());
				locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) locals[0];
				edvSender = (EDV.EDVServer.Variable) locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
				session = locals[12];
				__arguments = locals[13];
				lKey = Convert.ToString(locals[14], true);
				__return = locals[15];
							searchBinding.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
							// Sets SEARCH to true only after ROW.ID has been restored, so this
							// last write comes after the key is back in place.
							searchBinding.SetValue(true);
			}
			}
			// Final copy of the locals into the frame, done on both the taken and skipped paths,
			// before the finally block pops the frame.
			locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
			locals[12] = session;
			locals[13] = __arguments;
			locals[14] = lKey;
			locals[15] = __return;
			} finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
			// The script assigns no return value, so this is the slot 15 value last read back,
			// which starts as null.
			return __return;
		}[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object __this, VsaEngine engine, String pvarlink, String psubvar) {
				ScriptObject parent;
				Object[] parentLocals;
				EDV.EDVServer.Client __edvClient;
				EDV.EDVServer.EDVJSData __edvJSData;
				LateBinding toStringBinding;
				Object rtn;
					// The enclosing frame is read for slot 0 (edvClient) and slot 2 (edvJSData),
					// so the helper uses the same client and data as the call that invoked it.
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					__edvClient = (EDV.EDVServer.Client) parentLocals[0];
					__edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
					parent.GetParent();
			toStringBinding = new LateBinding("ToString");
				toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, __edvClient, __edvJSData).Value, engine);
				// The string concatenation happens before edvcode is called. An empty psubvar
				// leaves the linked name as it is.
				rtn = EDV.EDVServer.edvServer.edvcode((String) (Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true) + psubvar), __edvClient, __edvJSData);
					// Writes the client and data back into the enclosing frame so that it stays in
					// step after the helper returns. Every static helper that reads slot 2 ends
					// this way.
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					parentLocals[0] = __edvClient;
					parentLocals[2] = __edvJSData;
					parent.GetParent();
return rtn;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object __this, VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
				ScriptObject parent;
				Object[] parentLocals;
				EDV.EDVServer.Client __edvClient;
				EDV.EDVServer.EDVJSData __edvJSData;
				EDV.EDVInterfaces.IVariable rtn;
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					__edvClient = (EDV.EDVServer.Client) parentLocals[0];
					__edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
					parent.GetParent();
			// A null sender, which is what the script's undefined arrives as, selects the server
			// lookup. Any other sender selects the sender's indexer.
			if (edvSender != null) {
rtn = edvSender[varName];
			}
			 else {
rtn = EDV.EDVServer.edvServer.edvar(varName, __edvClient, __edvJSData);
			}
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					parentLocals[0] = __edvClient;
					parentLocals[2] = __edvJSData;
					parent.GetParent();
return rtn;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object __this, VsaEngine engine, String varLinkName) {
				ScriptObject parent;
				Object[] parentLocals;
				EDV.EDVServer.Client __edvClient;
				EDV.EDVServer.EDVJSData __edvJSData;
				EDV.EDVInterfaces.IVariable rtn;
				LateBinding toStringBinding;
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					__edvClient = (EDV.EDVServer.Client) parentLocals[0];
					__edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
					parent.GetParent();
			toStringBinding = new LateBinding("ToString");
				toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, __edvClient, __edvJSData).Value, engine);
				rtn = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true), __edvClient, __edvJSData);
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					parentLocals[0] = __edvClient;
					parentLocals[2] = __edvJSData;
					parent.GetParent();
return rtn;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object __this, VsaEngine engine, String varName) {
				ScriptObject parent;
				Object[] parentLocals;
				EDV.EDVServer.Client __edvClient;
				EDV.EDVServer.EDVJSData __edvJSData;
				Object rtn;
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					__edvClient = (EDV.EDVServer.Client) parentLocals[0];
					__edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
					parent.GetParent();
				rtn = EDV.EDVServer.edvServer.edvar(varName, __edvClient, __edvJSData).Value;
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					parentLocals[0] = __edvClient;
					parentLocals[2] = __edvJSData;
					parent.GetParent();
return rtn;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object __this, VsaEngine engine, String varName) {
				ScriptObject parent;
				Object[] parentLocals;
				EDV.EDVServer.Client __edvClient;
				Object rtn;
				Object value;
				EDV.EDVServer.EDVJSData __edvJSData;
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					__edvClient = (EDV.EDVServer.Client) parentLocals[0];
					__edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
					parent.GetParent();
				LateBinding getTypeBinding = new LateBinding("GetType");
				LateBinding isArrayBinding = new LateBinding("IsArray");
				// The serialized value is fetched once; the type check below and the returned
				// result both use this same object.
				value = EDV.EDVServer.edvServer.edvar(varName, __edvClient, __edvJSData).ValueSerialized;
				getTypeBinding.obj = Convert.ToObject(value, engine);
				isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new Object[] {}, false, false, engine), engine);
				// Array values are replaced by DBNull.Value, which is JScript's null. So a caller
				// gets either a non-array value or null, never an array.
				if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
rtn = System.DBNull.Value;
				} else {
rtn = value;
				}
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					parentLocals[0] = __edvClient;
					parentLocals[2] = __edvJSData;
					parent.GetParent();
return rtn;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(Object __this, VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
				ScriptObject parent;
				Object[] parentLocals;
				EDV.EDVServer.Client __edvClient;
				EDV.EDVServer.EDVJSData __edvJSData;
				String rtn;
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					__edvClient = (EDV.EDVServer.Client) parentLocals[0];
					__edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
					parent.GetParent();
			// When a sender is given, the name is resolved against it instead of against the
			// server.
			if (edvSender != null) {
rtn = edvSender[varName].Name;
			}
			 else {
rtn = EDV.EDVServer.edvServer.edvar(varName, __edvClient, __edvJSData).Name;
			}
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					parentLocals[0] = __edvClient;
					parentLocals[2] = __edvJSData;
					parent.GetParent();
return rtn;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object __this, VsaEngine engine, Object source, String newName) {
				ScriptObject parent;
				EDV.EDVServer.Client edvClient;
				EDV.EDVInterfaces.IVariable rtn;
					parent = engine.ScriptObjectStackTop().GetParent();
					edvClient = (EDV.EDVServer.Client) ((StackFrame) parent).localVars[0];
					parent.GetParent();
			// A missing newName arrives as null here and returns the model-built variable as it
			// is. Any other name makes the client clone that variable under the name.
			if (newName == null) {
rtn = EDV.EDVServer.Variable.FromModel(source);
			}
			 else {
rtn = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
					parent = engine.ScriptObjectStackTop().GetParent();
					((StackFrame) parent).localVars[0] = edvClient;
					parent.GetParent();
return rtn;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object __this, VsaEngine engine, Object pvar, Object args) {
				ScriptObject parent;
				Object[] parentLocals;
				EDV.EDVServer.Client __edvClient;
				EDV.EDVServer.EDVJSData __edvJSData;
				Object rtn;
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					__edvClient = (EDV.EDVServer.Client) parentLocals[0];
					__edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
					parent.GetParent();
// The script text tests args with === undefined, while this body tests for null. The current data
// is reused only in that case.
rtn = EDV.EDVServer.edvServer.edvcode(pvar, __edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : __edvJSData);
					parent = engine.ScriptObjectStackTop().GetParent();
					parentLocals = ((StackFrame) parent).localVars;
					parentLocals[0] = __edvClient;
					parentLocals[2] = __edvJSData;
					parent.GetParent();
return rtn;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object __this, VsaEngine engine, int line, Object localValues, Object thisObject)
		{
				String toEval;
				Object msg = default(Object);
				Object __return = default(Object);
				Object[] frameLocals;
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			// Only edvJSData is taken from the enclosing frame. Its edvDebugId identifies the
			// pause, and 0 is used when there is no data.
			EDV.EDVServer.EDVJSData __edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) parent).localVars[2];
			parent.GetParent();
			// A null or DBNull thisObject is replaced by this function's own this object, so Pause
			// always receives some object to inspect.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(((__edvJSData == null) ? 0 : __edvJSData.edvDebugId), line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : __this))) != null) {
				try {
					// Before each evaluation, the current values are published to the enclosing
					// frame's slot 2 and to all seven of this frame's slots. This lets the
					// evaluated text read and assign them by name.
					parent = engine.ScriptObjectStackTop().GetParent();
					((StackFrame) parent).localVars[2] = __edvJSData;
					parent.GetParent();
					frameLocals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = msg;
					frameLocals[5] = __return;
					frameLocals[6] = __edvJSData;
						// Evaluates the returned text in the current engine scope. Any exception
						// it throws is caught below, so a bad expression does not end the loop.
						Object evaluated = Eval.JScriptEvaluate(toEval, engine);
					// Reads every value back from the frames, because the evaluated text may have
					// assigned any of them.
					parent = engine.ScriptObjectStackTop().GetParent();
					__edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) parent).localVars[2];
					parent.GetParent();
					frameLocals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
					line = (int) Convert.Coerce2(frameLocals[0], TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Convert.ToString(frameLocals[3], true);
					msg = frameLocals[4];
					__return = frameLocals[5];
					__edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[6];
						// The evaluation result overrides whatever was read back into localValues.
						// That result is what the next Pause call receives.
						localValues = evaluated;
				} catch (Exception e) {
					// Converts the exception into a script value, so the next Pause receives a
					// string beginning with "Error : " instead of a result.
					msg = Try.JScriptExceptionValue(e, engine);
						localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
				// Once the loop ends, the final values are written back to both frames, as after
				// each evaluation.
				parent = engine.ScriptObjectStackTop().GetParent();
				((StackFrame) parent).localVars[2] = __edvJSData;
				parent.GetParent();
				frameLocals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
				frameLocals[0] = line;
				frameLocals[1] = localValues;
				frameLocals[2] = thisObject;
				frameLocals[3] = toEval;
				frameLocals[4] = msg;
				frameLocals[5] = __return;
				frameLocals[6] = __edvJSData;
		}}
}
