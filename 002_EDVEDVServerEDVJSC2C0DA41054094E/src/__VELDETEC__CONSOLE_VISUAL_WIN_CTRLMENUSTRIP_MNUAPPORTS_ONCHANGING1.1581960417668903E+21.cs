/*
 * Runs one fixed script reaction for a server variable. When the variable at the MNUAPPORTS
 * menu-strip path reports Changing as true, the Name of its ONCHANGING child is copied into
 * edvInfo and the Value of the SHOW variable is set to true. The constructor links the instance to
 * its Variable, and ValueFromScript carries out the logic of the script text kept in
 * _edvjsc_source. ValueFromScript pushes a JScript stack frame whose fixed slots hold its
 * parameters, session, arguments, the return value and helper functions. The static helpers read
 * edvClient and edvJSData from that frame and write them back, and the frame is popped in a
 * finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
	using System.Diagnostics;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using System;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;

	/// <summary>
	/// Script object for one variable. It is marked serializable, and it reaches the engine through
	/// the INeedEngine cast that every method here uses before it touches the script stack.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING : JSCVariable {
		
		/// <summary>
		/// The script text whose logic ValueFromScript carries out. It tests Changing on one
		/// variable path, and only when that holds does it read a Name and set a Value on two other
		/// paths.
		/// </summary>
		public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUAPPORTS"").Changing)
{
	edvInfo = edvar("".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUAPPORTS.ONCHANGING"").Name;
	edvar("".{VELDETEC}.EDVSTATS.APPORTS.VISUAL.WIN.SHOW"").Value = true;
}
";
		
		public const double _edvjsc_time = 1.8331867016677006e+21;
		/// <summary>
		/// Holds the same value given to the #line directives in this class, so debugger positions
		/// reported for ValueFromScript and the helpers all point at one location in the script.
		/// </summary>
		public static int _edvjsc_line = 10970;
		
		/// <summary>
		/// Stores v in me before testing it. A null or DBNull v still leaves me assigned, but the
		/// back-link on the variable is skipped.
		/// </summary>
		public __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING(Variable v, Client edvClient) {
			// JScriptEquals uses loose JScript equality, where null and undefined compare equal to
			// DBNull.Value, so one test covers every empty form of v.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, DBNull.Value)) return;
			// Links the variable back to this script object so the variable side can find it. This
			// needs v to be non-empty, which the early return above ensures.
			this.me.jscObject = (JSCVariable)this;
		}
		
		/// <summary>
		/// Evaluates the script for one event and returns whatever ends up in the frame's
		/// return-value slot. With the shown script nothing writes to that slot, so the result
		/// stays null whether or not Changing is true.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			#line hidden
			// Pushes a stack frame with 15 named slots, numbered 0 to 14. The helpers below depend
			// on this order: slot 0 must hold edvClient and slot 2 edvJSData, because they read
			// and write those indexes directly. The frame must be popped again, which the finally
			// block does.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {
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
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)},((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Starts as null and is refreshed from frame slot 14 after each helper call, so a
			// value a nested call stores there becomes the method's result.
			object session_ret_value = null;
			// Everything after the push runs inside this try, so the frame is popped even when a
			// lookup or property access throws.
			try {
			#line 10970 
			// Wraps the static edvcodelinked method as a script function object. The engine finds
			// the method on this type by the name given, the field list describes its locals, and
			// the string holds the script form of the body.
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING).TypeHandle,
				(string)"edvcodelinked",(string)"edvcodelinked",(new string[] {
				"pvarlink", 
				"psubvar"}),(new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), 
				(bool)false, false, (string)@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10970 
			#line hidden
			;
			#line 10970 
			// Declares edvar, the only helper this script calls. Each call resolves a variable
			// path to an IVariable.
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING).TypeHandle,
				(string)"edvar",(string)"edvar",(new string[] {
				"varName", 
				"edvSender"}),(new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), 
				(bool)false, false, (string)@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10970 
			#line hidden
			;
			#line 10970 
			// Declares edvarlinked, which follows one level of indirection: the value of one
			// variable is used as the name of another.
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING).TypeHandle,
				(string)"edvarlinked",(string)"edvarlinked",(new string[] {
				"varLinkName"}),(new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}), 
				(bool)false, false, (string)@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10970 
			#line hidden
			;
			#line 10970 
			// Declares edvarvalue, a shortcut that returns only the Value of a named variable.
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING).TypeHandle,
				(string)"edvarvalue",(string)"edvarvalue",(new string[] {
				"varName"}),(new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}), 
				(bool)false, false, (string)@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10970 
			#line hidden
			;
			#line 10970 
			// Declares edvarvalueserialized. It returns ValueSerialized, but maps array results to
			// null.
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING).TypeHandle,
				(string)"edvarvalueserialized",(string)"edvarvalueserialized",(new string[] {
				"varName"}),(new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), 
				(bool)false, false, (string)@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10970 
			#line hidden
			;
			#line 10970 
			// Declares edvarname. It returns the Name of a variable looked up either through a
			// sender or through the server.
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING).TypeHandle,
				(string)"edvarname",(string)"edvarname",(new string[] {
				"varName", 
				"edvSender"}),(new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), 
				(bool)false, false, (string)@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10970 
			#line hidden
			;
			#line 10970 
			// Declares edvnew. Its field list has no edvJSData slot because the body only needs
			// edvClient.
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING).TypeHandle,
				(string)"edvnew",(string)"edvnew",(new string[] {
				"source", 
				"newName"}),(new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}), 
				(bool)false, false, (string)@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10970 
			#line hidden
			;
			#line 10970 
			// Declares edvcode. Passing an argument list replaces the current EDVJSData for that
			// one call.
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING).TypeHandle,
				(string)"edvcode",(string)"edvcode",(new string[] {
				"pvar", 
				"args"}),(new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), 
				(bool)false, false, (string)@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10970 
			#line hidden
			;
			#line 10970 
			// Declares edvDebugPause. The true flag matches the HasStackFrame attribute on its
			// static method, which gives it its own frame of 7 locals.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUAPPORTS_ONCHANGING).TypeHandle,
				(string)"edvDebugPause",(string)"edvDebugPause",(new string[] {
				"line", 
				"localValues", 
				"thisObject"}),(new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("msg:154", typeof(System.Object).TypeHandle, 4), 
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}), 
				(bool)true, false, (string)@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10970 
			#line hidden
			;
			#line 10970 
			#line hidden
			// Late-bound property accessors, one per property name the script uses. They are
			// created fresh on each call, so no binding state carries over from one event to the
			// next.
			Microsoft.JScript.LateBinding EDVEvalRef22 = new Microsoft.JScript.LateBinding("Changing");
			Microsoft.JScript.LateBinding EDVEvalRef23 = new Microsoft.JScript.LateBinding("Name");
			Microsoft.JScript.LateBinding EDVEvalRef24 = new Microsoft.JScript.LateBinding("Value");
			#line 10970 
			#line hidden
			;
			#line 10970 
			// session is the client's jsObject, or null when no client is given. Loose equality
			// treats a null edvClient as equal to DBNull.Value, so the member access is skipped in
			// that case.
			object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value)) ? edvClient.jsObject : null;
			#line 10970 
			// arguments follows the same rule, taking edvJSData.Arguments only when edvJSData is
			// present.
			object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value)) ? edvJSData.Arguments : null;
			#line 10970 
			// Both names refer to the one Changing binding object: one is used to set the target
			// object, the other to read the property from it.
			Microsoft.JScript.LateBinding EDVEvalRef25 = EDVEvalRef22;
			Microsoft.JScript.LateBinding EDVEvalRef26 = EDVEvalRef22;
			// Copies every local into the frame before calling a helper, because the helper reads
			// slots 0 and 2 from this frame rather than taking them as arguments.
			object[] localVarsRef143 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
			localVarsRef143[0] = edvClient;
			localVarsRef143[1] = edvSender;
			localVarsRef143[2] = edvJSData;
			localVarsRef143[3] = edvcodelinked;
			localVarsRef143[4] = edvar;
			localVarsRef143[5] = edvarlinked;
			localVarsRef143[6] = edvarvalue;
			localVarsRef143[7] = edvarvalueserialized;
			localVarsRef143[8] = edvarname;
			localVarsRef143[9] = edvnew;
			localVarsRef143[10] = edvcode;
			localVarsRef143[11] = edvDebugPause;
			localVarsRef143[12] = session;
			localVarsRef143[13] = arguments;
			localVarsRef143[14] = session_ret_value;
			// Calls edvar with only the path. The sender argument arrives empty, so edvar takes
			// its edvServer.edvar branch.
			object EDVEvalRef27 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
				(string)".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUAPPORTS"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Reads back the slots a helper may have changed. Without this, a new edvClient or
			// edvJSData written by the helper would be lost for the next step.
			object[] localVarsRef144 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)localVarsRef144[0];
			edvSender = (EDV.EDVServer.Variable)localVarsRef144[1];
			edvJSData = (EDV.EDVServer.EDVJSData)localVarsRef144[2];
			session = localVarsRef144[12];
			arguments = localVarsRef144[13];
			session_ret_value = localVarsRef144[14];
			// Targets the Changing binding at the variable that was returned, converted to a
			// script object so late binding can read its members.
			EDVEvalRef26.obj = Microsoft.JScript.Convert.ToObject(EDVEvalRef27, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			#line 10971 
			// Applies JScript truthiness to Changing, so a missing or false value skips the whole
			// block. For example, Changing equal to false leaves edvInfo and the SHOW variable
			// untouched, and the method returns null.
			if (Microsoft.JScript.Convert.ToBoolean(EDVEvalRef25.GetNonMissingValue(), true)) {
				#line 10971 
				#line hidden
				// Two names again share the Name binding: one is used to set its target, the other
				// to read from it.
				Microsoft.JScript.LateBinding EDVEvalRef28 = EDVEvalRef23;
				Microsoft.JScript.LateBinding EDVEvalRef29 = EDVEvalRef23;
				object[] localVarsRef145 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
				localVarsRef145[0] = edvClient;
				localVarsRef145[1] = edvSender;
				localVarsRef145[2] = edvJSData;
				localVarsRef145[3] = edvcodelinked;
				localVarsRef145[4] = edvar;
				localVarsRef145[5] = edvarlinked;
				localVarsRef145[6] = edvarvalue;
				localVarsRef145[7] = edvarvalueserialized;
				localVarsRef145[8] = edvarname;
				localVarsRef145[9] = edvnew;
				localVarsRef145[10] = edvcode;
				localVarsRef145[11] = edvDebugPause;
				localVarsRef145[12] = session;
				localVarsRef145[13] = arguments;
				localVarsRef145[14] = session_ret_value;
				// Looks up the ONCHANGING variable under the same frame-sync rule as the first
				// call.
				object EDVEvalRef30 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
					(string)".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUAPPORTS.ONCHANGING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				object[] localVarsRef146 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVarsRef146[0];
				edvSender = (EDV.EDVServer.Variable)localVarsRef146[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVarsRef146[2];
				session = localVarsRef146[12];
				arguments = localVarsRef146[13];
				session_ret_value = localVarsRef146[14];
				// Points the Name binding at the ONCHANGING variable before it is read.
				EDVEvalRef29.obj = Microsoft.JScript.Convert.ToObject(EDVEvalRef30, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				#line 10971 
				#line hidden
				// Stores the Name as a string. JScript string conversion turns a null Name into
				// the text "null" rather than throwing.
				edvInfo = Microsoft.JScript.Convert.ToString(EDVEvalRef28.GetNonMissingValue(), true);
				// Shares the Value binding in the same way, this time for a write.
				Microsoft.JScript.LateBinding EDVEvalRef31 = EDVEvalRef24;
				Microsoft.JScript.LateBinding EDVEvalRef32 = EDVEvalRef24;
				object[] localVarsRef147 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
				localVarsRef147[0] = edvClient;
				localVarsRef147[1] = edvSender;
				localVarsRef147[2] = edvJSData;
				localVarsRef147[3] = edvcodelinked;
				localVarsRef147[4] = edvar;
				localVarsRef147[5] = edvarlinked;
				localVarsRef147[6] = edvarvalue;
				localVarsRef147[7] = edvarvalueserialized;
				localVarsRef147[8] = edvarname;
				localVarsRef147[9] = edvnew;
				localVarsRef147[10] = edvcode;
				localVarsRef147[11] = edvDebugPause;
				localVarsRef147[12] = session;
				localVarsRef147[13] = arguments;
				localVarsRef147[14] = session_ret_value;
				// Looks up the SHOW variable under the same frame-sync rule as the earlier calls.
				object EDVEvalRef33 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
					(string)".{VELDETEC}.EDVSTATS.APPORTS.VISUAL.WIN.SHOW"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				object[] localVarsRef148 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVarsRef148[0];
				edvSender = (EDV.EDVServer.Variable)localVarsRef148[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVarsRef148[2];
				session = localVarsRef148[12];
				arguments = localVarsRef148[13];
				session_ret_value = localVarsRef148[14];
				EDVEvalRef32.obj = Microsoft.JScript.Convert.ToObject(EDVEvalRef33, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Writes true through the late-bound Value property. It runs only after the
				// binding's target was set on the line above.
				EDVEvalRef31.SetValue((bool)true);
			}
			// Writes the final locals back to the frame before it is popped, keeping the frame
			// consistent with the method's own variables.
			object[] localVarsRef149 = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
			localVarsRef149[0] = edvClient;
			localVarsRef149[1] = edvSender;
			localVarsRef149[2] = edvJSData;
			localVarsRef149[3] = edvcodelinked;
			localVarsRef149[4] = edvar;
			localVarsRef149[5] = edvarlinked;
			localVarsRef149[6] = edvarvalue;
			localVarsRef149[7] = edvarvalueserialized;
			localVarsRef149[8] = edvarname;
			localVarsRef149[9] = edvnew;
			localVarsRef149[10] = edvcode;
			localVarsRef149[11] = edvDebugPause;
			localVarsRef149[12] = session;
			localVarsRef149[13] = arguments;
			localVarsRef149[14] = session_ret_value;
			}
			finally {
			#line hidden
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			#line hidden
			// Returns the value last read from slot 14, which is null unless a nested call stored
			// something there.
			return session_ret_value;
		}
		
		#line hidden
		/// <summary>
		/// Builds a variable path from two parts and runs its code. The first part comes from the
		/// Value of the variable named by pvarlink, and psubvar is appended to it. For example, if
		/// that Value is ".X" and psubvar is ".RUN", edvcode receives ".X.RUN".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this
		#line 10970
		, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			#line 10970 
			// Takes the parent of the current stack top as the caller's frame. That frame is the
			// one ValueFromScript pushed, so its slots 0 and 2 hold edvClient and edvJSData.
			Microsoft.JScript.ScriptObject _sf = v.ScriptObjectStackTop().GetParent();
			#line hidden
			;
			#line 10970 
			// Indexes 0 and 2 below follow the slot order set up in ValueFromScript's frame.
			// Reordering that list would make these casts read the wrong values.
			object[] localsRef151 = ((Microsoft.JScript.StackFrame)(object)_sf).localVars;
			#line 10970 
			object edvcodelinked_ret_value;
			#line 10970 
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localsRef151[0];
			#line 10970 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localsRef151[2];
			#line 10970 
			_sf.GetParent();
			#line 10970 
			#line hidden
			Microsoft.JScript.LateBinding EDVEvalRef34 = new Microsoft.JScript.LateBinding("ToString");
			// Converts the looked-up Value to a script object so that ToString can be called on it
			// through late binding. This works whatever the Value's runtime type is.
			EDVEvalRef34.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			#line 10970 
			// Uses JScript concatenation, so a null psubvar is appended as the text "null" rather
			// than being skipped.
			edvcodelinked_ret_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(EDVEvalRef34.Call(new object[] {
				}, false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes edvClient and edvJSData back into the caller's frame so the caller's
			// read-back after this call sees them.
			Microsoft.JScript.ScriptObject EDVEvalVDebug99 = v.ScriptObjectStackTop().GetParent();
			object[] localVarsRef150 = ((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug99).localVars;
			localVarsRef150[0] = edvClient;
			localVarsRef150[2] = edvJSData;
			EDVEvalVDebug99.GetParent();
			return edvcodelinked_ret_value;
		}
		#line hidden
		
		#line hidden
		/// <summary>
		/// Resolves a variable path. With a sender given, the name is looked up through the
		/// sender's indexer; otherwise it is looked up through edvServer.edvar with the frame's
		/// client and edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this
		#line 10970
		, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			#line 10970 
			Microsoft.JScript.ScriptObject _sf = v.ScriptObjectStackTop().GetParent();
			#line hidden
			;
			#line 10970 
			object[] localsRef153 = ((Microsoft.JScript.StackFrame)(object)_sf).localVars;
			#line 10970 
			EDV.EDVInterfaces.IVariable edvar_ret_value;
			#line 10970 
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localsRef153[0];
			#line 10970 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localsRef153[2];
			#line 10970 
			_sf.GetParent();
			#line 10970 
			// Loose equality with null also matches undefined and DBNull, so any empty sender
			// falls through to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null)) {
				edvar_ret_value = edvSender[varName];
			} else {
				#line 10970 
				// This is the branch ValueFromScript's one-argument calls reach.
				edvar_ret_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Returns both shared values to the caller's frame, as every helper here does before
			// returning.
			Microsoft.JScript.ScriptObject EDVEvalVDebug100 = v.ScriptObjectStackTop().GetParent();
			object[] localVarsRef152 = ((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug100).localVars;
			localVarsRef152[0] = edvClient;
			localVarsRef152[2] = edvJSData;
			EDVEvalVDebug100.GetParent();
			return edvar_ret_value;
		}
		#line hidden
		
		#line hidden
		/// <summary>
		/// Follows a link one level deep: it reads the Value of varLinkName, turns it into a string
		/// and uses that string as the name of the variable to return. For example, if the Value of
		/// variable "A" is ".B", the result is the variable ".B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this
		#line 10970
		, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			#line 10970 
			Microsoft.JScript.ScriptObject _sf = v.ScriptObjectStackTop().GetParent();
			#line hidden
			;
			#line 10970 
			object[] localsRef156 = ((Microsoft.JScript.StackFrame)(object)_sf).localVars;
			#line 10970 
			EDV.EDVInterfaces.IVariable edvarlinked_ret_value;
			#line 10970 
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localsRef156[0];
			#line 10970 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localsRef156[2];
			#line 10970 
			_sf.GetParent();
			#line 10970 
			#line hidden
			Microsoft.JScript.LateBinding EDVEvalRef35 = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup. Its Value is the link target, converted to a script object for the
			// late-bound ToString below.
			EDVEvalRef35.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			#line 10970 
			// The second lookup, made with the same client and edvJSData as the first.
			edvarlinked_ret_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(EDVEvalRef35.Call(new object[] {
				}, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject EDVEvalVDebug101 = v.ScriptObjectStackTop().GetParent();
			object[] localVarsRef155 = ((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug101).localVars;
			localVarsRef155[0] = edvClient;
			localVarsRef155[2] = edvJSData;
			EDVEvalVDebug101.GetParent();
			return edvarlinked_ret_value;
		}
		#line hidden
		
		#line hidden
		/// <summary>
		/// Returns the Value of the named variable as it is, without any conversion.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this
		#line 10970
		, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			#line 10970 
			Microsoft.JScript.ScriptObject _sf = v.ScriptObjectStackTop().GetParent();
			#line hidden
			;
			#line 10970 
			object[] localsRef159 = ((Microsoft.JScript.StackFrame)(object)_sf).localVars;
			#line 10970 
			object edvarvalue_ret_value;
			#line 10970 
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localsRef159[0];
			#line 10970 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localsRef159[2];
			#line 10970 
			_sf.GetParent();
			#line 10970 
			// Uses the client and edvJSData taken from the caller's frame, so the lookup runs in
			// the same context as the script.
			edvarvalue_ret_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject EDVEvalVDebug102 = v.ScriptObjectStackTop().GetParent();
			object[] localVarsRef157 = ((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug102).localVars;
			localVarsRef157[0] = edvClient;
			localVarsRef157[2] = edvJSData;
			EDVEvalVDebug102.GetParent();
			return edvarvalue_ret_value;
		}
		#line hidden
		
		#line hidden
		/// <summary>
		/// Returns a variable's ValueSerialized, but maps any array to JScript null, which is
		/// DBNull.Value here. For example, a string result comes back unchanged, and a byte array
		/// comes back as DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this
		#line 10970
		, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			#line 10970 
			Microsoft.JScript.ScriptObject _sf = v.ScriptObjectStackTop().GetParent();
			#line hidden
			;
			#line 10970 
			object[] localsRef163 = ((Microsoft.JScript.StackFrame)(object)_sf).localVars;
			#line 10970 
			object edvarvalueserialized_ret_value;
			#line 10970 
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localsRef163[0];
			#line 10970 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localsRef163[2];
			#line 10970 
			_sf.GetParent();
			#line 10970 
			// Reads the serialized form once and keeps it, so the type test and the returned value
			// refer to the same object.
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			#line 10970 
			Microsoft.JScript.LateBinding EDVEvalRef36 = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding EDVEvalRef37 = new Microsoft.JScript.LateBinding("IsArray");
			EDVEvalRef36.obj = Microsoft.JScript.Convert.ToObject(value, v);
			#line 10970 
			object EDVEvalRef38;
			// Calls GetType and reads IsArray through late binding, as the script form of the body
			// does.
			EDVEvalRef38 = EDVEvalRef36.Call(new object[] {
			}, false, false, v);
			EDVEvalRef37.obj = Microsoft.JScript.Convert.ToObject(EDVEvalRef38, v);
			// The array check decides between DBNull.Value and the value itself.
			if (Microsoft.JScript.Convert.ToBoolean(EDVEvalRef37.GetNonMissingValue(), true))
				edvarvalueserialized_ret_value = DBNull.Value;
			else
			#line 10970 
			#line hidden
			edvarvalueserialized_ret_value = value;
			#line hidden
			Microsoft.JScript.ScriptObject EDVEvalVDebug104 = v.ScriptObjectStackTop().GetParent();
			object[] localVarsRef160 = ((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug104).localVars;
			localVarsRef160[0] = edvClient;
			localVarsRef160[2] = edvJSData;
			EDVEvalVDebug104.GetParent();
			return edvarvalueserialized_ret_value;
		}
		#line hidden
		
		#line hidden
		/// <summary>
		/// Returns the Name of a variable. The lookup follows the same sender-or-server rule as
		/// edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this
		#line 10970
		, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			#line 10970 
			Microsoft.JScript.ScriptObject _sf = v.ScriptObjectStackTop().GetParent();
			#line hidden
			;
			#line 10970 
			object[] localsRef165 = ((Microsoft.JScript.StackFrame)(object)_sf).localVars;
			#line 10970 
			string edvarname_ret_value;
			#line 10970 
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localsRef165[0];
			#line 10970 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localsRef165[2];
			#line 10970 
			_sf.GetParent();
			#line 10970 
			// An empty sender, meaning null, undefined or DBNull, sends the lookup to the server.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null)) {
				edvarname_ret_value = edvSender[varName].Name;
			} else {
				#line 10970 
				edvarname_ret_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject EDVEvalVDebug107 = v.ScriptObjectStackTop().GetParent();
			object[] localVarsRef161 = ((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug107).localVars;
			localVarsRef161[0] = edvClient;
			localVarsRef161[2] = edvJSData;
			EDVEvalVDebug107.GetParent();
			return edvarname_ret_value;
		}
		#line hidden
		
		#line hidden
		/// <summary>
		/// Creates a variable from a model. Without newName it returns Variable.FromModel(source)
		/// as it is; with newName it passes that result to edvClient.Clone under the new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this
		#line 10970
		, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			#line 10970 
			Microsoft.JScript.ScriptObject _sf = v.ScriptObjectStackTop().GetParent();
			#line hidden
			;
			#line 10970 
			EDV.EDVInterfaces.IVariable edvnew_ret_value;
			#line 10970 
			// Reads only slot 0, since this helper needs the client but not edvJSData.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)_sf).localVars[0];
			#line 10970 
			_sf.GetParent();
			#line 10970 
			// The script form tests newName against undefined. Here a missing string argument
			// arrives as null, so this test plays the same role.
			if ((object)newName == null) {
				edvnew_ret_value = EDV.EDVServer.Variable.FromModel(source);
			} else {
				#line 10970 
				edvnew_ret_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject EDVEvalVDebug110 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug110).localVars[0] = edvClient;
			EDVEvalVDebug110.GetParent();
			return edvnew_ret_value;
		}
		#line hidden
		
		#line hidden
		/// <summary>
		/// Runs the code of a variable. If args is given, it is wrapped in a new EDVJSData for that
		/// call only; otherwise the current edvJSData is passed through unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this
		#line 10970
		, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			#line 10970 
			Microsoft.JScript.ScriptObject _sf = v.ScriptObjectStackTop().GetParent();
			#line hidden
			;
			#line 10970 
			object[] localsRef173 = ((Microsoft.JScript.StackFrame)(object)_sf).localVars;
			#line 10970 
			object edvcode_ret_value;
			#line 10970 
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localsRef173[0];
			#line 10970 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localsRef173[2];
			#line 10970 
			_sf.GetParent();
			#line 10970 
			// Passing no args keeps the caller's edvJSData. Any non-null args, even an empty list,
			// replaces it for this call.
			edvcode_ret_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject EDVEvalVDebug112 = v.ScriptObjectStackTop().GetParent();
			object[] localVarsRef172 = ((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug112).localVars;
			localVarsRef172[0] = edvClient;
			localVarsRef172[2] = edvJSData;
			EDVEvalVDebug112.GetParent();
			return edvcode_ret_value;
		}
		#line hidden
		
		#line hidden
		/// <summary>
		/// Debug hook that repeatedly asks EDVDebug.Pause for text to evaluate. Each result of
		/// evaluating that text becomes localValues for the next Pause call, and the loop ends when
		/// Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this
		#line 10970
		, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			#line 10970 
			// Temporaries kept so they can be mirrored into frame slots 4 and 5 around each
			// evaluation.
			object _edvjstemp8 = default(object), _edvjstemp9 = default(object);
			#line 10970 
			// This helper has its own frame on top of the stack, so the parent is the script frame
			// whose slot 2 holds edvJSData.
			Microsoft.JScript.ScriptObject _sf = v.ScriptObjectStackTop().GetParent();
			#line 10970 
			// Reads edvJSData from the parent frame once. The loop keeps it in a local and syncs
			// it back to the frame around each evaluation.
			EDV.EDVServer.EDVJSData EDVEvalVDebug113 = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)_sf).localVars[2];
			#line 10970 
			_sf.GetParent();
			string toEval;
			// Passes debug id 0 when edvJSData is empty, and passes @this in place of a null or
			// DBNull thisObject. The loop runs again for every non-null string Pause returns.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(EDVEvalVDebug113, DBNull.Value) ? 0 : EDVEvalVDebug113.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject,null) || Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value)) ? @this : thisObject)) != null) {
			try {
				// Stores edvJSData back into the parent frame before evaluating, so the evaluated
				// text sees the current value.
				Microsoft.JScript.ScriptObject EDVEvalVDebug114 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug114).localVars[2] = EDVEvalVDebug113;
				EDVEvalVDebug114.GetParent();
				#line hidden
				// Copies this method's locals into its own frame, where the evaluated text can
				// read and change them by name.
				object[] localVarsRef175 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				localVarsRef175[0] = line;
				localVarsRef175[1] = localValues;
				localVarsRef175[2] = thisObject;
				localVarsRef175[3] = toEval;
				localVarsRef175[4] = _edvjstemp8;
				localVarsRef175[5] = _edvjstemp9;
				localVarsRef175[6] = EDVEvalVDebug113;
				// Evaluates the text in the current engine context, so it can reach the names held
				// in the frames set up above.
				object _edvjstemp10 = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				Microsoft.JScript.ScriptObject EDVEvalVDebug116 = v.ScriptObjectStackTop().GetParent();
				EDVEvalVDebug113 = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug116).localVars[2];
				EDVEvalVDebug116.GetParent();
				// Reads back every slot, because the evaluated text may have reassigned line,
				// localValues or the other locals.
				object[] localVarsRef177 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(localVarsRef177[0], System.TypeCode.Int32, false);
				localValues = localVarsRef177[1];
				thisObject = localVarsRef177[2];
				toEval = Microsoft.JScript.Convert.ToString(localVarsRef177[3], true);
				_edvjstemp8 = localVarsRef177[4];
				_edvjstemp9 = localVarsRef177[5];
				EDVEvalVDebug113 = (EDV.EDVServer.EDVJSData)localVarsRef177[6];
				// The evaluation result replaces localValues after the read-back, so Pause
				// receives it on the next pass.
				localValues = _edvjstemp10;
			} catch (Exception _edvjsexception2) {
				// A thrown error is turned into its JScript value and reported as "Error : "
				// followed by the message. The loop then continues rather than leaving the method.
				_edvjstemp8 = Microsoft.JScript.Try.JScriptExceptionValue(_edvjsexception2, v);
				localValues = ((@"Error : " + Microsoft.JScript.Convert.ToString(_edvjstemp8, true)));
			}
			}
			// After the loop ends, edvJSData is written back to the parent frame so the caller
			// sees any change made during debugging.
			Microsoft.JScript.ScriptObject EDVEvalVDebug117 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)EDVEvalVDebug117).localVars[2] = EDVEvalVDebug113;
			EDVEvalVDebug117.GetParent();
			#line hidden
			// Final sync of this method's locals into its own frame, matching the layout used
			// inside the loop.
			object[] localVarsRef181 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			localVarsRef181[0] = line;
			localVarsRef181[1] = localValues;
			localVarsRef181[2] = thisObject;
			localVarsRef181[3] = toEval;
			localVarsRef181[4] = _edvjstemp8;
			localVarsRef181[5] = _edvjstemp9;
			localVarsRef181[6] = EDVEvalVDebug113;
		}
		#line hidden
	}
}
