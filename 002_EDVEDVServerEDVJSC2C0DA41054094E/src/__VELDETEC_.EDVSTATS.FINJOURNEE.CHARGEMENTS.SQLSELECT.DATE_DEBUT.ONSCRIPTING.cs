/*
 * Sets two date variables to today's date at midnight, but only when a companion ONSCRIPTING
 * variable's Scripting flag is truthy. The date variables are DATE_DEBUT and DATE_FIN of the same
 * SQLSELECT group. ValueFromScript pushes a fifteen-slot engine stack frame and wraps the nine
 * static nested helpers below as ScriptFunction objects. It reaches server variables only by
 * calling the edvar wrapper through late binding. The frame is the shared state: before each call
 * the method copies its locals into the frame, and after the call it reloads them, because the
 * helpers read the client and call data from that frame and may write them back.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

	/// <summary>
	/// Script-backed companion of a server Variable: the constructor links the two objects, and
	/// ValueFromScript performs the scripted assignments through the engine's stack frame and
	/// late-bound calls.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING : JSCVariable {
		
		/// <summary>
		/// Script text carrying the logic that ValueFromScript carries out step by step: read the
		/// Scripting flag of ONSCRIPTING and, when it is truthy, assign today's date to DATE_DEBUT
		/// and DATE_FIN.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING\").Scripting)\r\n{\r\n	edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = DateTime.Now.Date;\r\n	edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value = DateTime.Now.Date;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016686252E+21;
		public static int _edvjsc_line = 23805;
	
		private void enj() {
		}
	
		/// <summary>
		/// Keeps v in the inherited me field before testing it, so me is assigned even when the
		/// method returns early.
		/// </summary>
		public __VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base() {
			enj();
			// JScriptEquals treats DBNull.Value and null as equal, so a null or DBNull variable
			// leaves this object unlinked; any other variable gets its jscObject pointed back at
			// this instance.
			if (Microsoft.JScript.Equality.JScriptEquals((me = v), System.DBNull.Value)) {
				return;
			}	
			((EDV.EDVServer.Variable) me).jscObject = (JSCVariable)this;
		}
		
		/// <summary>
		/// Runs the scripted hook for one call. The client, sender and call data arrive as
		/// parameters, are mirrored into frame slots 0 to 2, and are reread from those slots after
		/// every late-bound call. The return value comes from local slot 14.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The slot order in this frame is a fixed contract. The nested helpers (EdvCodeLinked to EdvDebugPause)
			// read the client from slot 0 and the call data from slot 2 of their parent frame.
			// Reordering these entries breaks every helper.
			StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine());
			// The finally block below pops the frame pushed just above, so the engine's object
			// stack stays balanced even when a late-bound call or a cast throws.
			try {
				// Each variable is bound to one static helper of this class by name (for example
				// edvar to EdvVar); frame slots 3 to 11 hold them in this order.
				ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
				// Each declaration passes the helper's parameter names and local layout, with
				// edvClient and edvJSData appended after "return value" as the helper's own
				// locals; the script text is descriptive and the behavior comes from the static
				// method named in the third argument.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {
					"pvarlink", 
					"psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n			}", 
				null, 
				((INeedEngine)this).GetEngine());
				// Wraps EdvVar, the only helper ValueFromScript itself calls; all three variable
				// lookups below go through this function.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new String[] {
					"varName", 
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n				if (edvSender != undefined) return edvSender[varName];\r\n				return edvServer.edvar(varName, edvClient, edvJSData);\r\n			}", 
				null, 
				((INeedEngine)this).GetEngine());
				// Wraps EdvVarLinked, a two-step lookup that follows a variable whose value is
				// another variable's name.
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {
					"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
				false, 
				false, 
				"function edvarlinked(varLinkName : String) : IVariable {				\r\n				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n			}", 
				null, 
				((INeedEngine)this).GetEngine());
				// Wraps EdvVarValue, which returns the Value of a named variable rather than the
				// variable itself.
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
				false, 
				false, 
				"function edvarvalue(varName : String) {\r\n				return edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n			}", 
				null, 
				((INeedEngine)this).GetEngine());
				// Wraps EdvVarValueSerialized; the descriptive text returns null for arrays, while
				// the static helper returns DBNull.Value, which JScript treats as null.
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvarvalueserialized(varName : String)	{\r\n				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n				if (value.GetType().IsArray)\r\n					return null;\r\n				return value;\r\n			}", 
				null, 
				((INeedEngine)this).GetEngine());
				// Wraps EdvVarName, which resolves a variable the same way as EdvVar and returns
				// only its Name.
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new String[] {
					"varName", 
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n				if (edvSender != undefined) return edvSender[varName].Name;\r\n				return edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n			}", 
				null, 
				((INeedEngine)this).GetEngine());
				// Wraps EdvNew; its local layout has no edvJSData entry because the helper reads
				// only the client from the parent frame.
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new String[] {
					"source", 
					"newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, 
				false, 
				false, 
				"function edvnew(source, newName : String) : IVariable {\r\n				if (newName == undefined) return Variable.FromModel(source);\r\n				return edvClient.Clone(Variable.FromModel(source), newName);\r\n			}", 
				null, 
				((INeedEngine)this).GetEngine());
				// Wraps EdvCode, which forwards to edvServer.edvcode with either the caller's call
				// data or a new EDVJSData built from args.
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new String[] {
					"pvar", 
					"args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvcode(pvar : Object, args) : Object {\r\n				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n			}", 
				null, 
				((INeedEngine)this).GetEngine());
				// Unlike the other declarations, this one passes true for the first flag, matching
				// the HasStackFrame attribute on EdvDebugPause. That helper's eval loop reads and
				// writes its own frame slots, including the "msg:323" slot holding the caught
				// error.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {
					"line", 
					"localValues", 
					"thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("msg:323", typeof(System.Object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
				true, 
				false, 
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n				var toEval : String;\r\n				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n					try {	localValues = eval(toEval, \"unsafe\"); } \r\n					catch (msg) { localValues = \"Error : \" + msg; }\r\n			}", 
				null, 
				((INeedEngine)this).GetEngine());
				// One late binder per property access: scripting reads the flag, the two others
				// assign Value on the start and end date variables; each gets its target object
				// set just before use.
				LateBinding scripting = new LateBinding("Scripting");
				LateBinding dateDebutValue = new LateBinding("Value");
				LateBinding dateFinValue = new LateBinding("Value");
				// session is the client's jsObject, or null when the client is JScript-null; it is
				// only carried through frame slot 12 and never read by this method.
				System.Object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : ((EDV.EDVServer.Client) edvClient).jsObject;
				// arguments likewise carries the call data's Arguments, or null, through slot 13.
				System.Object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : ((EDV.EDVServer.EDVJSData) edvJSData).Arguments;
				System.Object return_value = null;
				// Frame pushed at method entry; copying every local here lets the edvar helper
				// read slots 0 and 2 from its parent frame during the call.
				System.Object[] localVars = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				localVars[14] = return_value;
				// Looks up the ONSCRIPTING variable through edvar with no sender argument. EdvVar
				// then treats the sender as null and resolves the name with edvServer.edvar, using
				// the client and call data from this frame.
				System.Object onScriptingVariable = LateBinding.CallValue(
				((IActivationObject) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), // this object
				((ScriptFunction) edvar), // Function
				new System.Object[] { 
				".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING"}
				, // Arguments
				false /*brackets*/, // IsBracketed
				false /*inBrowser*/,((INeedEngine)this).GetEngine());
				// Reloads the locals a nested helper may have written back; EdvVar rewrites slots
				// 0 and 2 with the values it read, so they normally come back unchanged.
				System.Object[] localVars1 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) localVars1[0];
				edvSender = (EDV.EDVServer.Variable) localVars1[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars1[2];
				session = localVars1[12];
				arguments = localVars1[13];
				return_value = localVars1[14];
				// Convert.ToObject turns the returned IVariable into an object the late binder can
				// query for its Scripting property.
				scripting.obj = Convert.ToObject(onScriptingVariable, ((INeedEngine)this).GetEngine());
				// Uses JScript truthiness: a missing, null, false, zero or empty-string flag skips
				// both date assignments, and only the final frame copy and the return follow.
				if (Convert.ToBoolean(scripting.GetNonMissingValue(), true)) {
					System.Object[] localVars2 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localVars2[0] = edvClient;
					localVars2[1] = edvSender;
					localVars2[2] = edvJSData;
					localVars2[3] = edvcodelinked;
					localVars2[4] = edvar;
					localVars2[5] = edvarlinked;
					localVars2[6] = edvarvalue;
					localVars2[7] = edvarvalueserialized;
					localVars2[8] = edvarname;
					localVars2[9] = edvnew;
					localVars2[10] = edvcode;
					localVars2[11] = edvDebugPause;
					localVars2[12] = session;
					localVars2[13] = arguments;
					localVars2[14] = return_value;
					// Same push-call-reload pattern as the flag lookup, this time resolving the
					// start date variable.
					System.Object dateDebutVariable = LateBinding.CallValue(
					((IActivationObject) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), // this object
					((ScriptFunction) edvar), // Function
					new System.Object[] { 
					".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}
					, // Arguments
					false /*brackets*/, // IsBracketed
					false /*inBrowser*/,((INeedEngine)this).GetEngine());
					System.Object[] localVars3 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) localVars3[0];
					edvSender = (EDV.EDVServer.Variable) localVars3[1];
					edvJSData = (EDV.EDVServer.EDVJSData) localVars3[2];
					session = localVars3[12];
					arguments = localVars3[13];
					return_value = localVars3[14];
					// Points the binder at the start date variable so SetValue assigns its Value
					// property.
					dateDebutValue.obj = Convert.ToObject(dateDebutVariable, ((INeedEngine)this).GetEngine());
					// DateTime.Now.Date is the local date with the time cut to midnight; a run at
					// 14:35 stores that day at 00:00:00.
					dateDebutValue.SetValue(DateTime.Now.Date);
					System.Object[] localVars4 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localVars4[0] = edvClient;
					localVars4[1] = edvSender;
					localVars4[2] = edvJSData;
					localVars4[3] = edvcodelinked;
					localVars4[4] = edvar;
					localVars4[5] = edvarlinked;
					localVars4[6] = edvarvalue;
					localVars4[7] = edvarvalueserialized;
					localVars4[8] = edvarname;
					localVars4[9] = edvnew;
					localVars4[10] = edvcode;
					localVars4[11] = edvDebugPause;
					localVars4[12] = session;
					localVars4[13] = arguments;
					localVars4[14] = return_value;
					// Resolves the end date variable with the same frame copy done first, so the
					// helper sees the current client and call data.
					System.Object dateFinVariable = LateBinding.CallValue(
					((IActivationObject) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), // this object
					((ScriptFunction) edvar), // Function
					new System.Object[] { 
					".{VELDETEC}.EDVSTATS.FINJOURNEE.CHARGEMENTS.SQLSELECT.DATE_FIN"}
					, // Arguments
					false /*brackets*/, // IsBracketed
					false /*inBrowser*/,((INeedEngine)this).GetEngine());
					System.Object[] localVars5 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) localVars5[0];
					edvSender = (EDV.EDVServer.Variable) localVars5[1];
					edvJSData = (EDV.EDVServer.EDVJSData) localVars5[2];
					session = localVars5[12];
					arguments = localVars5[13];
					return_value = localVars5[14];
					// Same assignment as for the start date: the end date Value also receives
					// today's local date at midnight.
					dateFinValue.obj = Convert.ToObject(dateFinVariable, ((INeedEngine)this).GetEngine());
					dateFinValue.SetValue(DateTime.Now.Date);
				}
	
				// Final sync so the frame holds the latest locals before it is popped in the
				// finally block.
				System.Object[] localVars6 = ((StackFrame) ((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localVars6[0] = edvClient;
				localVars6[1] = edvSender;
				localVars6[2] = edvJSData;
				localVars6[3] = edvcodelinked;
				localVars6[4] = edvar;
				localVars6[5] = edvarlinked;
				localVars6[6] = edvarvalue;
				localVars6[7] = edvarvalueserialized;
				localVars6[8] = edvarname;
				localVars6[9] = edvnew;
				localVars6[10] = edvcode;
				localVars6[11] = edvDebugPause;
				localVars6[12] = session;
				localVars6[13] = arguments;
				localVars6[14] = return_value;
				// No helper this method calls writes slot 14, so the value returned is the one
				// stored in that slot before the last call.
				return return_value;
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
		}
		
		/// <summary>
		/// Reads variable pvarlink, converts its Value to a string, appends psubvar and runs
		/// edvServer.edvcode on the result. For example, if pvarlink names a variable whose value
		/// is ".B" and psubvar is ".X", the code run is ".B.X".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(Object this_1, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
			// Nested helpers run in their own scope; the parent is the frame ValueFromScript
			// pushed, whose slots 0 and 2 hold the client and call data.
			ScriptObject parentObj = v.ScriptObjectStackTop().GetParent();
			Object[] vars = ((StackFrame)parentObj).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) vars[2];
			LateBinding valueToString = new LateBinding("ToString");
			// ToString is called late-bound on the Value, so any value type yields its own string
			// form; Convert.ToString then turns that result into a String.
			valueToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// The concatenated name is passed with the parent's client and call data, so the code
			// runs in the same client context as the caller.
			return_value = EDV.EDVServer.edvServer.edvcode((System.String.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[]{}
			, 
			false /*brackets*/, 
			false /*inBrowser*/, v), true), psubvar)), edvClient, edvJSData);
			// Writes the client and call data back into the parent frame; ValueFromScript rereads
			// slots 0 and 2 after each call, so these must hold the values the caller expects.
			ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			Object[] slotsAtEnd = ((StackFrame)parentAtEnd).localVars;
			slotsAtEnd[0] = edvClient;
			slotsAtEnd[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Resolves a variable by name: relative to edvSender when one is given, otherwise through
		/// edvServer.edvar with the parent frame's client and call data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object this_1, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject parentObj = v.ScriptObjectStackTop().GetParent();
			Object[] vars = ((StackFrame)parentObj).localVars;
			EDV.EDVInterfaces.IVariable edvar;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) vars[2];
			// JScriptEquals matches null, undefined and DBNull alike, so any of these falls
			// through to the server-wide lookup.
			if (!(Microsoft.JScript.Equality.JScriptEquals((edvSender), null))) {
				edvar = edvSender[(varName)];
			}
			else {
				edvar = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Same write-back of slots 0 and 2 as every helper that reads them, keeping the
			// caller's reload consistent.
			ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			Object[] slotsAtEnd = ((StackFrame)parentAtEnd).localVars;
			slotsAtEnd[0] = edvClient;
			slotsAtEnd[2] = edvJSData;
			return edvar;
		}
		
		/// <summary>
		/// Follows one level of indirection: the Value of variable varLinkName, taken as a string,
		/// is the name of the variable returned. If ".A" holds ".B", the result is variable ".B".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object this_1, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
			ScriptObject parentObj = v.ScriptObjectStackTop().GetParent();
			Object[] vars = ((StackFrame)parentObj).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) vars[2];
			LateBinding valueToString = new LateBinding("ToString");
			// Both lookups use the same client and call data, so the second name resolves in the
			// same context as the first.
			valueToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// Convert.ToString with true applies JScript string conversion to the late-bound
			// ToString result before it is used as a name.
			return_value = EDV.EDVServer.edvServer.edvar((Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[]{}
			, 
			false /*brackets*/, 
			false /*inBrowser*/, v), true)), edvClient, edvJSData);
			ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			Object[] slotsAtEnd = ((StackFrame)parentAtEnd).localVars;
			slotsAtEnd[0] = edvClient;
			slotsAtEnd[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, resolved with the parent frame's client and
		/// call data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object this_1, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			ScriptObject parentObj = v.ScriptObjectStackTop().GetParent();
			Object[] vars = ((StackFrame)parentObj).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) vars[2];
			// Reads Value from the variable edvServer.edvar returns; the helper does no conversion
			// of its own.
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			Object[] slotsAtEnd = ((StackFrame)parentAtEnd).localVars;
			slotsAtEnd[0] = edvClient;
			slotsAtEnd[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Returns a variable's ValueSerialized, except that an array value is replaced by
		/// DBNull.Value, so callers never receive an array from this helper.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object this_1, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			ScriptObject parentObj = v.ScriptObjectStackTop().GetParent();
			Object[] vars = ((StackFrame)parentObj).localVars;
			Object return_value;
			Object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) vars[2];
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			// Reads the serialized form once and then inspects its runtime type in two late-bound
			// steps: GetType, then IsArray on the Type.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Convert.ToObject(value, v);
			isArray.obj = Convert.ToObject(getType.Call(new System.Object[]{}
			, 
			false /*brackets*/, 
			false /*inBrowser*/, v), v);
			// For example, a byte[] serialized value yields DBNull.Value, while a string or number
			// is returned unchanged.
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true)) return_value = (System.DBNull.Value); else return_value = (value);
			ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			Object[] slotsAtEnd = ((StackFrame)parentAtEnd).localVars;
			slotsAtEnd[0] = edvClient;
			slotsAtEnd[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Returns the Name of the variable that EdvVar would resolve for the same arguments.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(Object this_1, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject parentObj = v.ScriptObjectStackTop().GetParent();
			Object[] vars = ((StackFrame)parentObj).localVars;
			System.String return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) vars[2];
			// Same sender rule as EdvVar: a non-null sender is indexed by varName, otherwise the
			// server resolves the name with the frame's client and call data.
			if (!(Microsoft.JScript.Equality.JScriptEquals((edvSender), null))) {
				return_value = edvSender[(varName)].Name;
			}
			else {
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			Object[] slotsAtEnd = ((StackFrame)parentAtEnd).localVars;
			slotsAtEnd[0] = edvClient;
			slotsAtEnd[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Builds a variable from source through Variable.FromModel. With no newName the model
		/// variable is returned as is; otherwise the client clones it under newName.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object this_1, Microsoft.JScript.Vsa.VsaEngine v, Object source, System.String newName) {
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			// Only the client is taken from the parent frame; this helper neither reads nor writes
			// slot 2.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((StackFrame)parent).localVars[0];
			parent.GetParent();
			// A missing name from script arrives here as null, selecting the FromModel-only
			// branch.
			if (null == (newName)) {
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), (newName));
			}
			ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentAtEnd).localVars[0] = edvClient;
			return return_value;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar. When args is non-null it is wrapped in a new EDVJSData,
		/// otherwise the caller's call data is reused.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object this_1, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			ScriptObject parentObj = v.ScriptObjectStackTop().GetParent();
			Object[] vars = ((StackFrame)parentObj).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) vars[2];
			// Only the call passes the new EDVJSData; the parent frame's slot 2 is written back
			// with the original call data afterwards.
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDVJSData(args) : edvJSData));
			ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			Object[] slotsAtEnd = ((StackFrame)parentAtEnd).localVars;
			slotsAtEnd[0] = edvClient;
			slotsAtEnd[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Debug pause loop: it hands the current line, values and this object to EDVDebug.Pause,
		/// evaluates each string Pause returns, and feeds the result into the next Pause. It stops
		/// when Pause returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object this_1, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, Object localValues, Object thisObject) {
			Object msg = null, return_value = null;
			System.String toEval;
			ScriptObject parentObj = v.ScriptObjectStackTop().GetParent();
			Object[] vars = ((StackFrame)parentObj).localVars;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) vars[2];
			// The debug id is 0 when the call data is JScript-null, and this_1 replaces a null or
			// DBNull thisObject. For example, if Pause returns "1+1", localValues becomes 2 and is
			// passed to the next Pause.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals((edvJSData), System.DBNull.Value) ? 0L : edvJSData.edvDebugId), line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? this_1 : thisObject))) != null) {
				try {
					// Before evaluating, the current locals are copied into this helper's frame
					// and the parent's slot 2, so the evaluated text can read and assign line,
					// localValues, edvJSData and the rest.
					ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
					((StackFrame)parentBefore).localVars[2] = edvJSData;
					Object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = return_value;
					locals[6] = edvJSData;
					// Evaluates in the context of the engine's current scope, so assignments made
					// by the text land in the frame slots written just above.
					Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reloads every local from the frames, because the evaluated text may have
					// changed any of them, including the parent's call data.
					ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame)parentAfter).localVars[2];
					Object[] localsAfter = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(localsAfter[0], System.TypeCode.Int32, false);
					localValues = localsAfter[1];
					thisObject = localsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfter[3], true);
					msg = localsAfter[4];
					return_value = localsAfter[5];
					edvJSData = (EDV.EDVServer.EDVJSData) localsAfter[6];
					// The evaluation result overrides whatever the text assigned to localValues,
					// so Pause always receives the last result.
					localValues = evalResult;
				} catch (System.Exception exception) {
					// A throwing evaluation does not end the loop: the error is converted to a
					// script value, and "Error : " plus its text is sent to the next Pause.
					msg = (Microsoft.JScript.Try.JScriptExceptionValue(exception, v));
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After Pause returns null, the final locals and call data are written back to both
			// frames, like the write-back in the other helpers.
			ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentAtEnd).localVars[2] = edvJSData;
			Object[] localsAtEnd = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			localsAtEnd[0] = line;
			localsAtEnd[1] = localValues;
			localsAtEnd[2] = thisObject;
			localsAtEnd[3] = toEval;
			localsAtEnd[4] = msg;
			localsAtEnd[5] = return_value;
			localsAtEnd[6] = edvJSData;
		}
	}
}
