/*
 * Runs one script rule on server variables: when the export auto-send variable's Value is truthy
 * and either the on-scripting variable reports Scripting, or the clock period or the auto-send
 * variable reports Changing, the clock start variable's Value is set to true. ValueFromScript
 * pushes a JScript stack frame with fifteen named slots and builds the helper script functions
 * (edvar and the others), each backed by one of the static methods below. It then evaluates the
 * rule through late-bound member reads, in the same short-circuit order as the script. Slot 0
 * (edvClient) and slot 2 (edvJSData) are shared: ValueFromScript writes them into the frame before
 * every helper call and reads them back afterwards, while each helper reads them from the
 * enclosing frame and writes them back. The frame is popped in a finally block so the engine's
 * scope stack stays balanced.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	[Serializable()]
	public class __VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING : JSCVariable {
		/// <summary>
		/// Script text of the rule; ValueFromScript evaluates the same expression, keeping its
		/// &amp;&amp; and || short-circuit order, so a change here has to be matched there.
		/// </summary>
		public static System.Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.AUTO\").Value && (edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.START.ONSCRIPTING\").Scripting || edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.PERIOD\").Changing || edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.AUTO\").Changing))\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.START\").Value = true;\r\n}\r\n";
		public const System.Double _edvjsc_time = 1.8331867016686084e+21;
		public static System.Int32 _edvjsc_line = 3790;
		
		/// <summary>
		/// Binds this handler to the given variable: the variable is stored in the inherited me
		/// field, and the variable's jscObject is pointed back at this instance so the two reach
		/// each other.
		/// </summary>
		public __VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
			// The assignment to me happens before the test, so me is set even when the constructor
			// returns early; a variable that compares equal to DBNull.Value under JScript equality
			// (which treats null as equal) is stored but not linked back.
			if (Equality.JScriptEquals((this.me = variable), System.DBNull.Value)) { return; }
			(this.me).jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable) (this));
		}
		
		#region EDVJSC
		/// <summary>
		/// Evaluates the rule once for the given client, sender and script data and returns the
		/// value left in the frame's return slot. The shown code never assigns anything to that
		/// slot except the initial default, so the rule acts only through its side effect on the
		/// clock start variable.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Starts as null and is kept in slot 14 of the frame, so it is written out before and
			// read back after every helper call like the other locals.
			System.Object returnValue = default(System.Object);
			// The engine is the one this instance carries; every frame push, pop, late binding and
			// conversion below goes through it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// The slot order declared here is a fixed contract: the locals[] writes below use the
			// same indices, and the static helpers read edvClient from index 0 and edvJSData from
			// index 2 of this frame. Reordering these fields without changing every index breaks
			// those reads.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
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
			new JSLocalField("session", typeof(System.Object).TypeHandle, 12),
			new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
			new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, engine);
			// Everything after the push runs inside try so the frame is popped even when a lookup
			// or a late-bound read throws.
			try {
				// The helper functions are recreated on every evaluation and bound to this frame's
				// slots. edvcodelinked resolves a variable's value to text, appends a suffix and
				// runs the result as code (see EdvCodeLinked).
				Microsoft.JScript.ScriptFunction edvCodeLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {
				"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the only helper the rule itself calls; it maps to EdVar, which looks a
				// variable up by name either on a sender variable or through the server.
				Microsoft.JScript.ScriptFunction edvarFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING).TypeHandle, "edvar", "EdVar", new System.String[] {
				"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked follows one level of indirection: the named variable's value is used
				// as the name of the variable to return (see EdVarLinked).
				Microsoft.JScript.ScriptFunction edvarLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING).TypeHandle, "edvarlinked", "EdVarLinked", new System.String[] {
				"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarvalue returns only the Value of the named variable rather than the variable
				// object.
				Microsoft.JScript.ScriptFunction edvarValueFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING).TypeHandle, "edvarvalue", "EdVarValue", new System.String[] {
				"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized declares an extra value slot because its body stores the
				// serialized value before testing whether it is an array.
				Microsoft.JScript.ScriptFunction edvarValueSerializedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdVarValueSerialized", new System.String[] {
				"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// edvarname returns the Name of the looked-up variable, using the same
				// sender-or-server choice as edvar.
				Microsoft.JScript.ScriptFunction edvarNameFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING).TypeHandle, "edvarname", "EdVarName", new System.String[] {
				"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew declares only edvClient and no edvJSData slot, matching EdvNew, which
				// needs the client only for cloning.
				Microsoft.JScript.ScriptFunction edvNewFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new System.String[] {
				"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode runs code either with the caller's script data or with new script data
				// built from explicit arguments.
				Microsoft.JScript.ScriptFunction edvCodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new System.String[] {
				"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause is the only helper declared with true in this position, matching
				// the HasStackFrame attribute on EdvDebugPause; it keeps its own frame of seven
				// locals so that evaluated debugger text can read and assign them.
				Microsoft.JScript.ScriptFunction edvDebugPauseFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_SEND_CLOCK_START_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] {
				"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
				new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
				new JSLocalField("msg:48", typeof(System.Object).TypeHandle, 4),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Each LateBinding resolves a member by name at run time on whatever object is
				// assigned to its obj field. The rule uses a separate instance for each variable
				// it reads, so no binding is reused across different variable objects.
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
				Microsoft.JScript.LateBinding periodChangingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding autoChangingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding startValueBinding = new Microsoft.JScript.LateBinding("Value");
				// session is the client's jsObject, or null when edvClient compares equal to
				// DBNull.Value (JScript equality also matches null here); it fills slot 12 so
				// script code can see it under that name.
				System.Object session = Equality.JScriptEquals(edvClient, System.DBNull.Value) == false ? ((System.Object) (edvClient.jsObject)) : null;
				// arguments likewise comes from edvJSData.Arguments, or null when there is no
				// script data, and fills slot 13.
				System.Object arguments = Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false ? ((System.Object) (edvJSData.Arguments)) : null;

				// Before each helper call, all fifteen current values are copied into the frame,
				// because the helper reads edvClient and edvJSData from this frame rather than
				// from C# variables.
				System.Object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = edvCodeLinkedFunction;
				locals[4] = edvarFunction;
				locals[5] = edvarLinkedFunction;
				locals[6] = edvarValueFunction;
				locals[7] = edvarValueSerializedFunction;
				locals[8] = edvarNameFunction;
				locals[9] = edvNewFunction;
				locals[10] = edvCodeFunction;
				locals[11] = edvDebugPauseFunction;
				locals[12] = session;
				locals[13] = arguments;
				locals[14] = returnValue;
				// Calls the edvar script function with the engine's default this object and only
				// the variable name, so edvSender is left without a value and EdVar takes the
				// server lookup branch.
				System.Object autoVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new System.Object[] {".{VELDETEC}.ADMIN.EXPORT.SEND.AUTO"}, false, false, engine);
				// After the call, the frame is fetched again and the C# copies are refreshed from
				// it, because a helper writes slots 0 and 2 back and script code can assign any
				// slot.
				locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				edvClient = ((EDV.EDVServer.Client) (locals[0]));
				edvSender = ((EDV.EDVServer.Variable) (locals[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData) (locals[2]));
				session = locals[12];
				arguments = locals[13];
				returnValue = locals[14];
				// Reads AUTO.Value through the late binding; JScript truthiness applies, so null
				// or numeric zero count as false. When it is false, no other variable is read and
				// the clock start variable is left unchanged.
				valueBinding.obj = Microsoft.JScript.Convert.ToObject(autoVariable, engine);
				if (Microsoft.JScript.Convert.ToBoolean(valueBinding.GetNonMissingValue(), true)) {
					locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvCodeLinkedFunction;
					locals[4] = edvarFunction;
					locals[5] = edvarLinkedFunction;
					locals[6] = edvarValueFunction;
					locals[7] = edvarValueSerializedFunction;
					locals[8] = edvarNameFunction;
					locals[9] = edvNewFunction;
					locals[10] = edvCodeFunction;
					locals[11] = edvDebugPauseFunction;
					locals[12] = session;
					locals[13] = arguments;
					locals[14] = returnValue;
					// Only reached when AUTO.Value was truthy; this is the first operand of the ||
					// chain.
					System.Object scriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new System.Object[] {".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.START.ONSCRIPTING"}, false, false, engine);
					locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client) (locals[0]));
					edvSender = ((EDV.EDVServer.Variable) (locals[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData) (locals[2]));
					session = locals[12];
					arguments = locals[13];
					returnValue = locals[14];
					scriptingBinding.obj = Microsoft.JScript.Convert.ToObject(scriptingVariable, engine);
					// startClock carries the result of the || chain; each later operand is
					// evaluated only while it is still false, as in the script text.
					bool startClock = Microsoft.JScript.Convert.ToBoolean(scriptingBinding.GetNonMissingValue(), true);
					if (!startClock) {
						locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = edvCodeLinkedFunction;
						locals[4] = edvarFunction;
						locals[5] = edvarLinkedFunction;
						locals[6] = edvarValueFunction;
						locals[7] = edvarValueSerializedFunction;
						locals[8] = edvarNameFunction;
						locals[9] = edvNewFunction;
						locals[10] = edvCodeFunction;
						locals[11] = edvDebugPauseFunction;
						locals[12] = session;
						locals[13] = arguments;
						locals[14] = returnValue;
						// Second operand: the clock period variable's Changing flag.
						System.Object periodVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new System.Object[] {".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.PERIOD"}, false, false, engine);
						locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
						edvClient = ((EDV.EDVServer.Client) (locals[0]));
						edvSender = ((EDV.EDVServer.Variable) (locals[1]));
						edvJSData = ((EDV.EDVServer.EDVJSData) (locals[2]));
						session = locals[12];
						arguments = locals[13];
						returnValue = locals[14];
						periodChangingBinding.obj = Microsoft.JScript.Convert.ToObject(periodVariable, engine);
						// Overwrites startClock with the period's Changing flag; if that is also
						// false the third operand is tried.
						startClock = Microsoft.JScript.Convert.ToBoolean(periodChangingBinding.GetNonMissingValue(), true);
						if (!startClock) {
							locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
							locals[0] = edvClient;
							locals[1] = edvSender;
							locals[2] = edvJSData;
							locals[3] = edvCodeLinkedFunction;
							locals[4] = edvarFunction;
							locals[5] = edvarLinkedFunction;
							locals[6] = edvarValueFunction;
							locals[7] = edvarValueSerializedFunction;
							locals[8] = edvarNameFunction;
							locals[9] = edvNewFunction;
							locals[10] = edvCodeFunction;
							locals[11] = edvDebugPauseFunction;
							locals[12] = session;
							locals[13] = arguments;
							locals[14] = returnValue;
							// The auto-send variable is looked up again, this time for its
							// Changing flag, through a separate binding from the Value read at the
							// top.
							System.Object autoChangingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new System.Object[] {".{VELDETEC}.ADMIN.EXPORT.SEND.AUTO"}, false, false, engine);
							locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
							edvClient = ((EDV.EDVServer.Client) (locals[0]));
							edvSender = ((EDV.EDVServer.Variable) (locals[1]));
							edvJSData = ((EDV.EDVServer.EDVJSData) (locals[2]));
							session = locals[12];
							arguments = locals[13];
							returnValue = locals[14];
							autoChangingBinding.obj = Microsoft.JScript.Convert.ToObject(autoChangingVariable, engine);
							// Example: with AUTO.Value true, Scripting false, PERIOD.Changing
							// false and AUTO.Changing true, startClock ends up true here and the
							// start flag is set below.
							startClock = Microsoft.JScript.Convert.ToBoolean(autoChangingBinding.GetNonMissingValue(), true);
						}
					}
					// Reached with startClock true when any one of the three operands was truthy.
					// The rule only ever writes true; nothing here resets the start variable to
					// false.
					if (startClock) {
						locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = edvCodeLinkedFunction;
						locals[4] = edvarFunction;
						locals[5] = edvarLinkedFunction;
						locals[6] = edvarValueFunction;
						locals[7] = edvarValueSerializedFunction;
						locals[8] = edvarNameFunction;
						locals[9] = edvNewFunction;
						locals[10] = edvCodeFunction;
						locals[11] = edvDebugPauseFunction;
						locals[12] = session;
						locals[13] = arguments;
						locals[14] = returnValue;
						// The start variable is looked up through edvar with the same slot copy-in
						// and copy-out as the reads above.
						System.Object startVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new System.Object[] {".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.START"}, false, false, engine);
						locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
						edvClient = ((EDV.EDVServer.Client) (locals[0]));
						edvSender = ((EDV.EDVServer.Variable) (locals[1]));
						edvJSData = ((EDV.EDVServer.EDVJSData) (locals[2]));
						session = locals[12];
						arguments = locals[13];
						returnValue = locals[14];
						startValueBinding.obj = Microsoft.JScript.Convert.ToObject(startVariable, engine);
						// Assigns true to the start variable's Value through the late binding,
						// which performs the set on the variable object returned by edvar.
						startValueBinding.SetValue(((System.Object) (true)));
					}
				}
				// A final copy of all locals into the frame before it is popped, matching the
				// write-back done around each helper call.
				locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = edvCodeLinkedFunction;
				locals[4] = edvarFunction;
				locals[5] = edvarLinkedFunction;
				locals[6] = edvarValueFunction;
				locals[7] = edvarValueSerializedFunction;
				locals[8] = edvarNameFunction;
				locals[9] = edvNewFunction;
				locals[10] = edvCodeFunction;
				locals[11] = edvDebugPauseFunction;
				locals[12] = session;
				locals[13] = arguments;
				locals[14] = returnValue;
			}
			finally {
				// Removes the frame pushed at the start; without this, later script evaluations on
				// the same engine would find this frame on top of the stack.
				engine.PopScriptObject();
			}
			// Returns slot 14 as last read back, null unless script code assigned that slot.
			return returnValue;
		}
		#endregion
		
		/// <summary>
		/// Backs edvcodelinked: the value of the variable named by pvarlink is turned into text
		/// with a late-bound ToString, psubvar is appended, and the combined text is run through
		/// edvServer.edvcode with the enclosing frame's client and script data. Example: a linked
		/// value of "A.B" with psubvar ".C" runs edvcode on "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) {
			// The frame one level above the stack top is the enclosing ValueFromScript frame; its
			// slot 0 holds edvClient and slot 2 holds edvJSData, which is why those indices are
			// fixed in the frame layout.
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			System.Object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
			outerScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// ToString is called late-bound so that any Value type, not only strings, can be
			// turned into the text used to build the code name.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(((System.Object) (EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value)), engine);
			result = EDV.EDVServer.edvServer.edvcode(((System.Object) (Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] {}, false, false, engine), true) + psubvar)), edvClient, edvJSData);
			// The client and script data are written back into the enclosing frame after the work,
			// so the caller's read-back after the call finds consistent values in slots 0 and 2.
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame) (scope)).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvar: returns the variable called varName, taken from edvSender's indexer when a
		/// sender is supplied, otherwise from the server lookup with the enclosing frame's client
		/// and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
			outerScope.GetParent();
			// JScript equality treats null, undefined and DBNull alike here, so any of them
			// selects the server lookup branch.
			if (Equality.JScriptEquals(edvSender, null) == false) {
				result = edvSender[varName];
			}
			else {
				result = ((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)));
			}
			// Slots 0 and 2 of the enclosing frame are refreshed before returning, as in every
			// helper that reads them.
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame) (scope)).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarlinked: looks up varLinkName, converts its Value to text and uses that text
		/// as the name of a second lookup. Example: if the link variable holds "X.Y", the variable
		/// named "X.Y" is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName) {
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
			outerScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(((System.Object) (EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value)), engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] {}, false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame) (scope)).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarvalue: returns only the Value of the named variable, resolved through the
		/// server with the enclosing frame's client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			System.Object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
			outerScope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame) (scope)).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarvalueserialized: fetches the variable's ValueSerialized and returns it unless
		/// its runtime type is an array, in which case DBNull.Value is returned, which script code
		/// sees as null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			System.Object value;
			System.Object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
			outerScope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[] {}, false, false, engine), engine);
			// GetType and IsArray are both resolved late-bound, so the test is made on the runtime
			// type of the serialized value.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
				result = ((System.Object) (System.DBNull.Value));
			}
			else {
				result = value;
			}
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame) (scope)).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarname: returns the Name of the variable found either on edvSender or through
		/// the server, following the same null-sender rule as EdVar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			System.String result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
			outerScope.GetParent();
			if (Equality.JScriptEquals(edvSender, null) == false) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame) (scope)).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvnew: builds a variable from the source model, and when a new name is given,
		/// clones that built variable under the name through the enclosing frame's client.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName) {
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			// Only the client is taken from the enclosing frame, and only slot 0 is written back
			// below, since this helper never uses script data.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (outerScope)).localVars[0]));
			outerScope.GetParent();
			// A null newName returns the model-built variable as is; any other name returns the
			// client's clone instead.
			if ((newName) == (null)) {
				result = ((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source)));
			}
			else {
				result = edvClient.Clone(((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			(((Microsoft.JScript.StackFrame) (scope)).localVars[0]) = edvClient;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvcode: runs pvar through edvServer.edvcode with the enclosing frame's client.
		/// When args is non-null, the code runs with new script data built from args; otherwise it
		/// shares the caller's edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) (outerScope)).localVars;
			System.Object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (outerLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (outerLocals[2]));
			outerScope.GetParent();
			// Supplying args gives the called code its own script data rather than the caller's,
			// so its Arguments come from args.
			if ((args) != (null)) {
				result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, new EDV.EDVServer.EDVJSData(args));
			}
			else {
				result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame) (scope)).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			scope.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvDebugPause: repeatedly hands control to EDVDebug.Pause with a debug id, the
		/// line, the current local values and a this object. Each string it returns is evaluated in
		/// this function's own frame and the result is passed back on the next pause; the loop ends
		/// when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject) {
			System.Object msg = default(System.Object), returnValue = default(System.Object);
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// Only the script data is taken from the enclosing frame; its edvDebugId identifies
			// the debug session, and 0 is passed when there is no script data.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (outerScope)).localVars[2]));
			outerScope.GetParent();
			// thisObject falls back to the @this the function was invoked with when the caller
			// passed null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// edvJSData is written into the enclosing frame and all seven locals into this
					// function's own frame before evaluation, so the evaluated text can read or
					// assign them by name.
					Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) (parentScope)).localVars[2] = edvJSData;
					parentScope.GetParent();
					System.Object[] locals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
					locals[0] = ((System.Object) (line));
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// The debugger's text is evaluated with this function's frame on top of the
					// stack, so names resolve against the locals just written and then against the
					// enclosing frame.
					System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(((System.Object) (toEval)), engine);
					// Everything the evaluated text might have assigned is read back from both
					// frames into the C# variables, which are what the next loop pass and the
					// final write-back use.
					parentScope = engine.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (parentScope)).localVars[2]));
					parentScope.GetParent();
					locals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
					// Coerced back to Int32 because evaluated code may have stored a value of
					// another type in the line slot.
					line = ((System.Int32) (Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = ((EDV.EDVServer.EDVJSData) (locals[6]));
					// The evaluation result replaces whatever was read back for localValues and is
					// what the next Pause call receives.
					localValues = evalResult;
				}
				catch (System.Exception exception) {
					// A failed evaluation does not end the loop: the error is converted to a
					// JScript value and sent to the next Pause as text starting with "Error : ".
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// When the loop ends, the script data and all locals are written back to the frames
			// one last time, so the enclosing frame sees any change made during debugging.
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (scope)).localVars[2] = edvJSData;
			scope.GetParent();
			System.Object[] finalLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
			finalLocals[0] = ((System.Object) (line));
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
