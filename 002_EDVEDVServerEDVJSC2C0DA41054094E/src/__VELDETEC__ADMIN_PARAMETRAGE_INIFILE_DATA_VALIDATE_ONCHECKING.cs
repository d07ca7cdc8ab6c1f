/*
 * Runs one event-style script against server variables under the VALIDATE branch, turning each row
 * selected from the DATA variable's table into a write request through the TOOLS variable's Key,
 * KeyPath and Write members. ValueFromScript pushes a JScript stack frame and fills its slots with
 * the client, sender, script data and a set of nested helper functions. It then runs the script
 * body in the frame, using the RUNNING variable as a guard so a second run reports an error
 * instead of overlapping. The static helper methods are the nested functions. They reach the
 * caller's client and data through the enclosing frame's slots 0 and 2, so they only work while
 * ValueFromScript's frame is on the engine's stack.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/* .{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE.ONCHECKING */
	[Serializable]
	public class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING : JSCVariable {
		/// <summary>
		/// Script text that ValueFromScript follows statement by statement; it is set once by the
		/// static constructor.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016655853e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Indexes into ValueFromScript's frame locals. They must match the positions given in the
		/// JSLocalField array built at the start of that method, where slots 0 to 11 hold the
		/// context objects and helper functions.
		/// </summary>
		private const int SessionSlot = 12;
		private const int ArgumentsSlot = 13;
		private const int RunningSlot = 14;
		private const int ValueSlot = 15;
		private const int KeySlot = 16;
		private const int SectionSlot = 17;
		private const int WriteSlot = 18;
		private const int RowSlot = 19;
		private const int ErrorSlot = 20;
		private const int ReturnSlot = 21;

		static __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING() {
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE\").Changing) { \r\n\tvar varRunning = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE.RUNNING\");\r\n\tif(varRunning.Value){\r\n\t\tedvError = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE.ONCHECKING\").Name + \" : \" + varRunning.Name + \" === true\";\r\n\t\treturn;\r\n\t}\r\n\ttry {\r\n\t\tvarRunning.Value = true;\r\n\t\tvar varValue = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.TOOLS\");\r\n\t\tvar varKey = varValue[\"Key\"];\r\n\t\tvar varSection = varValue[\"KeyPath\"];\r\n\t\tvar varWrite = varValue[\"Write\"];\r\n\t\tfor(var row in edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA\").Select(\"Enabled\"))\r\n\t\t\tif(!varRunning.Value)\r\n\t\t\t\tbreak;\r\n\t\t\telse if(row.RowState != DataRowState.Unchanged){\r\n\t\t\t\t\r\n\t\t\t\tvarSection.Value = row[\"Section\"];\r\n\t\t\t\tvarKey.Value = row[\"key\"];\r\n\t\t\t\tvarValue.Value= row[\"Value\"];\r\n\t\t\t\tvarWrite.Value = 1;\r\n\t\t\t}\r\n\t\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA\").Value.AcceptChanges();\r\n\t}\r\n\tcatch(err){\r\n\t\tedvError = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE.ONCHECKING\").Name + \" : \" + err;\r\n\t}\r\n\tvarRunning.Value = false;\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE\").Value = false;\r\n}\r\n";
			_edvjsc_line = 37636;
		}
		private void Initialize(){
		}
		/// <summary>
		/// Binds this object to a server variable. When the variable compares equal to
		/// DBNull.Value, the constructor stops after storing it and sets no back-reference.
		/// </summary>
		public __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
			// The assignment to me happens inside the comparison, so me is set even on the early
			// return.
			if (Equality.JScriptEquals(this.me = v, System.DBNull.Value)) return;
			this.me.jscObject = (JSCVariable) this;
		}

		/// <summary>
		/// Local-variable array of the stack frame at the top of the engine's script-object stack;
		/// ValueFromScript and EdvDebugPause use it to read and write their own locals.
		/// </summary>
		private static object[] FrameLocals(VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Local-variable array of the frame one level below the stack top; the nested helpers use
		/// it to reach ValueFromScript's locals, such as the client in slot 0 and the script data
		/// in slot 2.
		/// </summary>
		private static object[] ParentLocals(VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Writes the client and script data back into the enclosing frame's slots 0 and 2 after a
		/// helper has run, leaving every other slot as it is.
		/// </summary>
		private static void StoreParentLocals(VsaEngine engine, EDV.EDVServer.Client client, EDV.EDVServer.EDVJSData jsData) {
			object[] parentLocals = ParentLocals(engine);
			parentLocals[0] = client;
			parentLocals[2] = jsData;
		}

		/// <summary>
		/// Calls a script value with one argument, using the top scope's default this object. With
		/// brackets set to false, a function such as edvar is called; with brackets set to true,
		/// the target is indexed by the argument, as in varValue["Key"] or row["Section"].
		/// </summary>
		private static object CallScript(VsaEngine engine, object function, object argument, bool brackets) {
			object thisObject = ((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, function, new object[]{argument}, false, brackets, engine);
		}

		/// <summary>
		/// Points a reusable late binding at the target, converted to a script object, and reads
		/// the bound member's value.
		/// </summary>
		private static object GetMember(LateBinding binding, object target, VsaEngine engine) {
			binding.obj = JSConvert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Same as GetMember but assigns the member, for example setting Value on a variable
		/// object.
		/// </summary>
		private static void SetMember(LateBinding binding, object target, object value, VsaEngine engine) {
			binding.obj = JSConvert.ToObject(target, engine);
			binding.SetValue(value);
		}
		
		/// <summary>
		/// Entry point that runs the script. It pushes a stack frame sized by the locals array,
		/// fills it, runs the body and pops the frame in finally, so the stack stays balanced even
		/// when an exception escapes. The result is null unless the already-running branch stores
		/// Empty.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The order of this array sets the slot numbers used everywhere below: 0 to 2 are the
			// context, 3 to 11 the helper functions, and 12 to 21 match the Slot constants.
			JSLocalField[] locals = {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("varRunning", typeof(object).TypeHandle, 14), new JSLocalField("varValue", typeof(object).TypeHandle, 15), new JSLocalField("varKey", typeof(object).TypeHandle, 16), new JSLocalField("varSection", typeof(object).TypeHandle, 17), new JSLocalField("varWrite", typeof(object).TypeHandle, 18), new JSLocalField("row", typeof(object).TypeHandle, 19), new JSLocalField("err:502", typeof(object).TypeHandle, 20), new JSLocalField("return value", typeof(object).TypeHandle, 21)};
			StackFrame.PushStackFrameForMethod(this, locals, engine);
			object returnValue;
			try {
				// Each declaration ties a script-visible name to one of the static methods below,
				// giving its parameter names, its own locals and its source text. All nine helpers
				// are created on every run.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_VALIDATE_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:501", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// One binding per access site, named after the member it reads, sets or calls;
				// each is pointed at its target object just before use.
				LateBinding changingBinding = new LateBinding("Changing");
				LateBinding runningValueBinding = new LateBinding("Value");
				LateBinding checkingNameBinding = new LateBinding("Name");
				LateBinding runningNameBinding = new LateBinding("Name");
				LateBinding runningSetBinding = new LateBinding("Value");
				LateBinding selectBinding = new LateBinding("Select");
				LateBinding loopRunningBinding = new LateBinding("Value");
				LateBinding rowStateBinding = new LateBinding("RowState");
				// Operator object used for the row-state comparison in the loop.
				Equality rowStateNotEqual = new Equality((int)JSToken.NotEqual);
				LateBinding sectionValueBinding = new LateBinding("Value");
				LateBinding keyValueBinding = new LateBinding("Value");
				LateBinding toolsValueBinding = new LateBinding("Value");
				LateBinding writeValueBinding = new LateBinding("Value");
				LateBinding dataValueBinding = new LateBinding("Value");
				LateBinding acceptChangesBinding = new LateBinding("AcceptChanges");
				LateBinding errorNameBinding = new LateBinding("Name");
				LateBinding runningResetBinding = new LateBinding("Value");
				LateBinding validateResetBinding = new LateBinding("Value");

				// The client's script object is exposed as session, or null when the client
				// compares equal to DBNull.Value; arguments follows the same rule for the script
				// data.
				object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Fills the freshly pushed frame so the helpers can read the client and data from
				// slots 0 and 2 through ParentLocals.
				object[] frame = FrameLocals(engine);
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = edvcodelinked;
				frame[4] = edvar;
				frame[5] = edvarlinked;
				frame[6] = edvarvalue;
				frame[7] = edvarvalueserialized;
				frame[8] = edvarname;
				frame[9] = edvnew;
				frame[10] = edvcode;
				frame[11] = edvDebugPause;
				frame[SessionSlot] = session;
				frame[ArgumentsSlot] = arguments;
				// Script locals start as null, so a value left over from an earlier use of the
				// frame array cannot leak into this run.
				frame[RunningSlot] = null;
				frame[ValueSlot] = null;
				frame[KeySlot] = null;
				frame[SectionSlot] = null;
				frame[WriteSlot] = null;
				frame[RowSlot] = null;
				frame[ErrorSlot] = null;
				frame[ReturnSlot] = null;

				// The body only runs while the VALIDATE variable reports Changing; otherwise
				// nothing else happens and the result is null.
				object validate = CallScript(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE", false);
				if (JSConvert.ToBoolean(GetMember(changingBinding, validate, engine), true)) {
					// RUNNING serves as a reentrancy flag, and its variable object stays in a
					// frame slot for the later checks and the reset.
					FrameLocals(engine)[RunningSlot] = CallScript(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE.RUNNING", false);
					// If RUNNING is already true, the run reports an error and leaves both RUNNING
					// and VALIDATE untouched.
					if (JSConvert.ToBoolean(GetMember(runningValueBinding, FrameLocals(engine)[RunningSlot], engine), true)) {
						object checking = CallScript(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE.ONCHECKING", false);
						string checkingName = JSConvert.ToString(GetMember(checkingNameBinding, checking, engine), true);
						string runningName = JSConvert.ToString(GetMember(runningNameBinding, FrameLocals(engine)[RunningSlot], engine), true);
						// The message has the form "<ONCHECKING name> : <RUNNING name> === true".
						JSCVariable.edvError = string.Concat(checkingName, " : ", runningName, " === true");
						// Empty.Value stands in for the script's bare return, and it is the only
						// non-null result this method produces.
						FrameLocals(engine)[ReturnSlot] = Empty.Value;
					} else {
						try {
							// RUNNING is set before any work, so a nested trigger during the loop
							// sees it and takes the error branch.
							SetMember(runningSetBinding, FrameLocals(engine)[RunningSlot], true, engine);

							// The TOOLS variable is kept in the slot named varValue. Its Value
							// receives each row's value, and its Key, KeyPath and Write children
							// receive the rest.
							FrameLocals(engine)[ValueSlot] = CallScript(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.TOOLS", false);
							FrameLocals(engine)[KeySlot] = CallScript(engine, FrameLocals(engine)[ValueSlot], "Key", true);
							FrameLocals(engine)[SectionSlot] = CallScript(engine, FrameLocals(engine)[ValueSlot], "KeyPath", true);
							FrameLocals(engine)[WriteSlot] = CallScript(engine, FrameLocals(engine)[ValueSlot], "Write", true);
							// Cleared here as well as at frame setup, so row starts empty before
							// the loop.
							FrameLocals(engine)[RowSlot] = null;

							// Select is called late-bound on the DATA variable object with the
							// filter string "Enabled", and the result is walked with JScript
							// for-in rules.
							selectBinding.obj = JSConvert.ToObject(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA", false), engine);
							object rows = selectBinding.Call(new object[]{"Enabled"}, false, false, engine);
							IEnumerator enumerator = ForIn.JScriptGetEnumerator(JSConvert.ToForInObject(rows, engine));
							while (enumerator.MoveNext()) {
								FrameLocals(engine)[RowSlot] = enumerator.Current;
								// RUNNING is read again before every row, and the loop stops at
								// the first row where its Value is false; rows already written
								// stay written.
								if (!JSConvert.ToBoolean(GetMember(loopRunningBinding, FrameLocals(engine)[RunningSlot], engine), true))
									break;
								object rowState = GetMember(rowStateBinding, FrameLocals(engine)[RowSlot], engine);
								// RowState is compared with DataRowState.Unchanged through the
								// not-equal operator object, and the four writes below happen only
								// for rows that pass this test.
								if (!rowStateNotEqual.EvaluateEquality(rowState, DataRowState.Unchanged)) {
									// Section goes to KeyPath, key to Key and Value to the TOOLS
									// variable itself, all by indexing the row by column name.
									SetMember(sectionValueBinding, FrameLocals(engine)[SectionSlot], CallScript(engine, FrameLocals(engine)[RowSlot], "Section", true), engine);
									SetMember(keyValueBinding, FrameLocals(engine)[KeySlot], CallScript(engine, FrameLocals(engine)[RowSlot], "key", true), engine);
									SetMember(toolsValueBinding, FrameLocals(engine)[ValueSlot], CallScript(engine, FrameLocals(engine)[RowSlot], "Value", true), engine);
									// Write is assigned last, after the section, key and value for
									// this row are in place.
									SetMember(writeValueBinding, FrameLocals(engine)[WriteSlot], 1, engine);
								}
							}

							// AcceptChanges is called on the DATA variable's Value after the loop,
							// also when the loop ended early through the RUNNING check.
							object data = CallScript(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA", false);
							acceptChangesBinding.obj = JSConvert.ToObject(GetMember(dataValueBinding, data, engine), engine);
							acceptChangesBinding.Call(new object[0], false, false, engine);
						} catch (System.Exception err) {
							// The .NET exception is turned into its script value and kept in the
							// err slot, matching the script's catch(err).
							FrameLocals(engine)[ErrorSlot] = Try.JScriptExceptionValue(err, engine);
							object checking = CallScript(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE.ONCHECKING", false);
							string checkingName = JSConvert.ToString(GetMember(errorNameBinding, checking, engine), true);
							// The message has the form "<ONCHECKING name> : <error text>".
							JSCVariable.edvError = string.Concat(checkingName, " : ", JSConvert.ToString(FrameLocals(engine)[ErrorSlot], true));
						}

						// Both resets run after success and after a caught error, so RUNNING and
						// VALIDATE are cleared for the next run either way.
						SetMember(runningResetBinding, FrameLocals(engine)[RunningSlot], false, engine);
						SetMember(validateResetBinding, CallScript(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.VALIDATE", false), false, engine);
					}
				}

				// Read from the frame before the finally block pops it.
				returnValue = FrameLocals(engine)[ReturnSlot];
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Looks up the variable named pvarlink, takes its Value as text, adds psubvar and runs
		/// edvcode on the result. For example, a Value of ".A.B" and psubvar ".C" run edvcode on
		/// ".A.B.C" with the caller's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(object self, VsaEngine engine, string pvarlink, string psubvar) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = JSConvert.ToObject(edvServer.edvar(pvarlink, client, jsData).Value, engine);
			string linkedName = JSConvert.ToString(toStringBinding.Call(new object[0], false, false, engine), true);
			object result = edvServer.edvcode(string.Concat(linkedName, psubvar), client, jsData);
			// Puts the client and data back into the enclosing frame, the same final step every
			// helper takes.
			StoreParentLocals(engine, client, jsData);
			return result;
		}
		
		/// <summary>
		/// Resolves a variable by name. With a sender it indexes the sender by varName; without one
		/// it asks the server using the caller's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object self, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			EDV.EDVInterfaces.IVariable result;
			// Compared with the script rule for null, so a missing sender argument also takes the
			// server lookup.
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			} else { 
				result = edvServer.edvar(varName, client, jsData);
			}
			StoreParentLocals(engine, client, jsData);
			return result;
		}
		
		/// <summary>
		/// Two-step lookup: it reads the Value of varLinkName as text and then resolves the
		/// variable with that name. For example, a variable whose Value is ".X" yields the variable
		/// ".X".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object self, VsaEngine engine, string varLinkName) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = JSConvert.ToObject(edvServer.edvar(varLinkName, client, jsData).Value, engine);
			string linkedName = JSConvert.ToString(toStringBinding.Call(new object[0], false, false, engine), true);
			EDV.EDVInterfaces.IVariable result = edvServer.edvar(linkedName, client, jsData);
			StoreParentLocals(engine, client, jsData);
			return result;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, resolved with the caller's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValue(object self, VsaEngine engine, string varName) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object result = edvServer.edvar(varName, client, jsData).Value;
			StoreParentLocals(engine, client, jsData);
			return result;
		}
		
		/// <summary>
		/// Returns the named variable's serialized value. When that value's type is an array,
		/// DBNull.Value is returned in its place.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValueSerialized(object self, VsaEngine engine, string varName) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeBinding.obj = JSConvert.ToObject(value, engine);
			isArrayBinding.obj = JSConvert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			// IsArray is read late-bound from the result of GetType, so a null serialized value
			// fails at this point rather than being returned.
			object result = JSConvert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			StoreParentLocals(engine, client, jsData);
			return result;
		}
		
		/// <summary>
		/// Same lookup rules as Edvar but returns only the variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object self, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			string result;
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			} else { 
				result = edvServer.edvar(varName, client, jsData).Name;
			}
			StoreParentLocals(engine, client, jsData);
			return result;
		}
		
		/// <summary>
		/// Builds a variable from a model. When a new name is given, the client clones that
		/// variable under the name; this helper uses only slot 0 of the enclosing frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object self, VsaEngine engine, object source, string newName) {
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)ParentLocals(engine)[0];
			EDV.EDVInterfaces.IVariable result;
			// A null name returns the model-built variable directly, without a clone.
			if ((object)newName == null) {
				result = Variable.FromModel(source);
			} else { 
				result = client.Clone((EDV.EDVInterfaces.IVariable)Variable.FromModel(source), newName);
			}
			ParentLocals(engine)[0] = client;
			return result;
		}
		
		/// <summary>
		/// Runs edvcode on pvar. When args is given, new script data is built from it; otherwise
		/// the caller's data is passed on.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object self, VsaEngine engine, object pvar, object args) {
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object result = edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			StoreParentLocals(engine, client, jsData);
			return result;
		}

		/// <summary>
		/// Writes the debug helper's seven locals into its own frame in the order of its
		/// JSLocalField list, so evaluated text can see them by name.
		/// </summary>
		private static void StoreDebugLocals(VsaEngine engine, int line, object localValues, object thisObject, string toEval, object message, object returnValue, EDV.EDVServer.EDVJSData jsData) {
			object[] frame = FrameLocals(engine);
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = message;
			frame[5] = returnValue;
			frame[6] = jsData;
		}
		
		/// <summary>
		/// Debug pause loop. It asks EDVDebug.Pause for text to evaluate, evaluates it in this
		/// frame and passes the result back as localValues on the next pause. It stops when Pause
		/// returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object self, VsaEngine engine, int line, object localValues, object thisObject) {
			object message = null;
			object returnValue = null;
			// The script data comes from the enclosing frame's slot 2, and its debug id is passed
			// to Pause, or 0 when it compares equal to DBNull.Value.
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
			string toEval;
			// When thisObject is null or DBNull, the helper's own self is reported instead.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : self)) != null) {
				try {
					// Locals are stored before evaluation so the evaluated text can read and
					// assign them.
					ParentLocals(engine)[2] = jsData;
					StoreDebugLocals(engine, line, localValues, thisObject, toEval, message, returnValue, jsData);
					object evaluated = Eval.JScriptEvaluate(toEval, engine);
					// Locals are read back after evaluation, picking up any changes the evaluated
					// text made to the frame or to the enclosing data slot.
					jsData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
					object[] frame = FrameLocals(engine);
					line = (int)JSConvert.Coerce2(frame[0], TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = JSConvert.ToString(frame[3], true);
					message = frame[4];
					returnValue = frame[5];
					jsData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result replaces whatever the frame held for localValues, so
					// the next pause receives it.
					localValues = evaluated;
				} catch (System.Exception err) {
					// On failure, the next pause receives the text "Error : " followed by the
					// message, and the loop goes on.
					message = Try.JScriptExceptionValue(err, engine);
					localValues = string.Concat("Error : ", JSConvert.ToString(message, true));
				}
			}
			// Final state is written back to both frames after the last pause.
			ParentLocals(engine)[2] = jsData;
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, message, returnValue, jsData);
		}
		
	}
}
