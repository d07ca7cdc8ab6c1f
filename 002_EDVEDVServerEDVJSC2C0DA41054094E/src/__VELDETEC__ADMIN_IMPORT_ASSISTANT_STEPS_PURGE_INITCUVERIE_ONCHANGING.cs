/*
 * Reacts to a change of the variable whose path ends in STEPS.PURGE.INITCUVERIE. ValueFromScript
 * reads that variable's Changing member and, when it is true, runs one SQL statement that adds a
 * 'RESET' row to `cuveschgcontenu` for each row of `cuve`, then stores the connection's reply in
 * the static edvInfo. ValueFromScript pushes a JScript stack frame whose localVars array is the
 * state it shares with the static helper methods (edvar, edvcode and the rest). Each helper reads
 * edvClient from slot 0 and edvJSData from slot 2 of that frame, and writes them back before
 * returning. For this reason ValueFromScript copies its locals into the frame before every call
 * that may run a helper, reloads them afterwards, and pops the frame in a finally block.
 */
using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Microsoft.JScript;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
// The class encapsulating all the elements of the script '.{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.INITCUVERIE@OnChanging'.
[Serializable()] public  class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING:JSCVariable {
	//The script source compiled into this class.
	public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.INITCUVERIE"").Changing) {
	
	
	var sql = ""INSERT INTO `cuveschgcontenu`( `IdCuve`, `DateChg`, `ContenuAvant`, `ContenuApres`, `DegrésAvant`, `DegrésApres`, `Info`, `TareAvant`, `TareApres`, `CodeSite`)""
		+ "" SELECT IdCuve, CONCAT(YEAR(NOW()), '-01-01 13:00:00'), 0, 0, 0, 0, 'RESET', 0, 0, CodeSite""
		+ "" FROM cuve"";

	edvInfo = edv.Veldetec.cx().execute(sql);
}
";

	//The tick (Ticks property of C# DateTime type) of the last script modification of the source variable with context '.{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.INITCUVERIE' and name 'OnChanging'.
	public const  double _edvjsc_time = 1.8331867016655541E+21;

	// The last line properly executed by the script.
	public static  int _edvjsc_line = 41771;

	/// <summary>
	/// Has an empty body. The constructor calls it before v is stored, so any per-instance setup
	/// placed here runs before me is assigned.
	/// </summary>
	private void InitializeInstance() {
	}
	public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
		InitializeInstance();
		// Assigns v to the inherited me field before comparing. If v equals DBNull.Value under
		// JScript equality, the constructor returns early, leaving me set but never pointing
		// v.jscObject back at this instance.
		if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) return;
		// Links the variable back to this handler object, so the Variable and its handler refer to
		// each other.
		base.me.jscObject = this;
	}
	/// <summary>
	/// Performs the handler's work. The useful effects are the SQL insert and the edvInfo
	/// assignment. The returned value is return_value, which starts as null and is only ever
	/// refreshed from frame slot 15; no shown code writes anything else into that slot. edvSender
	/// is stored in slot 1 but is not otherwise used by the body.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {//Start of function ValueFromScript
		// Pushes a frame with sixteen named slots. The index of each JSLocalField fixes the
		// position every localVars array below must use: 0 edvClient, 1 edvSender, 2 edvJSData, 3
		// to 11 the helper function objects, 12 session, 13 arguments, 14 sql, 15 return value.
		// The helpers hard-code slots 0 and 2, so inserting or reordering a field here would make
		// their casts read the wrong value.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("sql", typeof(string).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Local copy of the result. It is mirrored in frame slot 15 and reloaded from there after
		// each outside call.
		object return_value = default(object);
		// Pairs with the finally that pops the frame pushed above. Because of it, an exception
		// from a helper, from cx or from execute does not leave this frame on the engine's scope
		// stack.
		try {
			// Builds the function object for edvcodelinked. The type handle and name tie it to the
			// static method of the same name below. The string array lists its parameters, and the
			// JSLocalField array describes its scope, where edvClient and edvJSData follow its own
			// parameters and its return slot. The text argument is the JScript source kept with
			// it. The same pattern repeats for each helper below.
			Microsoft.JScript.ScriptFunction edvcodelinked = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			// edvar is the only helper this method calls. It takes a variable path and an optional
			// sender Variable, and returns an IVariable.
			Microsoft.JScript.ScriptFunction edvar = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			// edvarlinked resolves a variable whose value holds the name of another variable.
			Microsoft.JScript.ScriptFunction edvarlinked = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			// edvarvalue returns the Value of a named variable directly.
			Microsoft.JScript.ScriptFunction edvarvalue = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			// edvarvalueserialized returns ValueSerialized, but gives null in place of an array.
			Microsoft.JScript.ScriptFunction edvarvalueserialized = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			// edvarname uses the same branching as edvar, but yields the found variable's Name
			// string.
			Microsoft.JScript.ScriptFunction edvarname = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			// Unlike the others, edvnew lists only edvClient among the outer values. This matches
			// its static method, which reads and writes slot 0 but never slot 2.
			Microsoft.JScript.ScriptFunction edvnew = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			// edvcode forwards to edvServer.edvcode, using a new EDVJSData built from args when
			// args are given.
			Microsoft.JScript.ScriptFunction edvcode = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			// edvDebugPause is the only declaration passing true as the first flag, and its static
			// method alone carries HasStackFrame. It keeps seven locals in its own frame so that
			// evaluated text can read and assign them by name. Slot 4, named msg:557, holds the
			// caught exception value.
			Microsoft.JScript.ScriptFunction edvDebugPause = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_PURGE_INITCUVERIE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:557", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			// session is the client's jsObject, or null when edvClient equals DBNull.Value under
			// JScript equality. Script code reaches it through slot 12.
			object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
			// arguments is taken from edvJSData.Arguments in the same way, or null. It is kept in
			// slot 13.
			object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
			// sql stays null unless the Changing branch runs. It is kept in slot 14, so each frame
			// write must happen after sql is assigned for helpers to see it.
			string sql = default(string);
			((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars = new object[] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, sql, return_value};
			// Calls the edvar helper by late binding on the frame's default this object, passing
			// only the variable path and no sender argument. The frame was filled just before this
			// call, so the helper's reads of slots 0 and 2 return this call's edvClient and
			// edvJSData.
			object changingSource = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { @".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.PURGE.INITCUVERIE" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Reloads the frame after the call because edvar writes slots 0 and 2 back. The local
			// copies must match the frame before they are used or written to it again.
			object[] frameValues = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			// Restores each local from its slot. The casts and slot numbers here must stay in step
			// with the field order pushed at the start.
			edvClient = (EDV.EDVServer.Client)frameValues[0]; edvSender = (EDV.EDVServer.Variable)frameValues[1]; edvJSData = (EDV.EDVServer.EDVJSData)frameValues[2];
			session = frameValues[12]; arguments = frameValues[13]; sql = Microsoft.JScript.Convert.ToString(frameValues[14], true); return_value = frameValues[15];
			// Changing is looked up by name at run time, so any object returned by edvar that
			// exposes such a member works here.
			Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding(@"Changing");
			// Convert.ToObject wraps the edvar result so JScript member access can be applied to
			// it.
			changing.obj = Microsoft.JScript.Convert.ToObject(changingSource, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// GetNonMissingValue reads Changing, and JScript boolean conversion picks the branch.
			// For example, true runs the insert, while false, 0 or null skip it and leave edvInfo
			// untouched.
			if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
				// A single INSERT ... SELECT that adds one row to `cuveschgcontenu` for every row
				// of `cuve`. It copies IdCuve and CodeSite, sets DateChg to January 1 of the
				// database's current year at 13:00:00, sets Info to 'RESET', and sets the six
				// before and after values to 0. With three rows in `cuve`, each run adds three
				// rows. The statement itself does not look for rows added by an earlier run.
				sql = @"INSERT INTO `cuveschgcontenu`( `IdCuve`, `DateChg`, `ContenuAvant`, `ContenuApres`, `DegrésAvant`, `DegrésApres`, `Info`, `TareAvant`, `TareApres`, `CodeSite`) SELECT IdCuve, CONCAT(YEAR(NOW()), '-01-01 13:00:00'), 0, 0, 0, 0, 'RESET', 0, 0, CodeSite FROM cuve";
				((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars = new object[] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, sql, return_value};
				// The frame was refreshed just above, so any helper run during the following calls
				// sees sql in slot 14. The first member is looked up by name on the static
				// JSCVariable.edv object.
				Microsoft.JScript.LateBinding siteBinding = new Microsoft.JScript.LateBinding(@"Veldetec");
				siteBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// cx is invoked as a method with no arguments. Its result is the object whose
				// execute method receives the SQL text.
				Microsoft.JScript.LateBinding connectionBinding = new Microsoft.JScript.LateBinding(@"cx");
				connectionBinding.obj = Microsoft.JScript.Convert.ToObject(siteBinding.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
				object connection = connectionBinding.Call(new object[]{}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Reloads the locals after the outside call, in the same way as after edvar, so
				// the frame and the locals agree before execute runs.
				frameValues = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameValues[0]; edvSender = (EDV.EDVServer.Variable)frameValues[1]; edvJSData = (EDV.EDVServer.EDVJSData)frameValues[2];
				session = frameValues[12]; arguments = frameValues[13]; sql = Microsoft.JScript.Convert.ToString(frameValues[14], true); return_value = frameValues[15];
				// execute is looked up by name on the connection object and called with the sql
				// string as its only argument.
				Microsoft.JScript.LateBinding executeBinding = new Microsoft.JScript.LateBinding(@"execute");
				executeBinding.obj = Microsoft.JScript.Convert.ToObject(connection, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Whatever execute returns is converted to a JScript string before it is kept in
				// info.
				string info = Microsoft.JScript.Convert.ToString(executeBinding.Call(new object[]{sql}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()), true);
				// Reloads the locals once more, so the final frame write after the branch carries
				// any values changed during execute.
				frameValues = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameValues[0]; edvSender = (EDV.EDVServer.Variable)frameValues[1]; edvJSData = (EDV.EDVServer.EDVJSData)frameValues[2];
				session = frameValues[12]; arguments = frameValues[13]; sql = Microsoft.JScript.Convert.ToString(frameValues[14], true); return_value = frameValues[15];
				// Stores the reply in the static edvInfo inherited from JSCVariable, so the value
				// outlives this call and this instance. It is only assigned when the Changing
				// branch ran.
				EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = info;
			}
			((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars = new object[] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, sql, return_value};
		} finally {
			((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
		}
		// Runs after the finally has popped the frame. Before that, the locals were written back
		// to the frame one last time, so the frame and return_value agree when the frame is
		// dropped.
		return return_value;
	}//End of function ValueFromScript

	/// <summary>
	/// Body of the edvcodelinked function object. It reads the variable named pvarlink, turns its
	/// Value into a string through a late-bound ToString call, appends psubvar, and passes that
	/// path to edvServer.edvcode. For example, if pvarlink names a variable holding ".A" and
	/// psubvar is ".B", edvcode receives ".A.B".
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {//Start of function edvcodelinked
		// The scope just below the engine's stack top is taken as ValueFromScript's frame. Its
		// localVars holds the outer values this helper needs.
		Microsoft.JScript.ScriptObject __Eval_Environment__ = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values__ = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment__).localVars;
		object return_value;
		// Slots 0 and 2 hold edvClient and edvJSData in the frame ValueFromScript pushed. These
		// casts fail if that order changes.
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__Eval_Environment_Values__[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__Eval_Environment_Values__[2];
		Microsoft.JScript.ScriptObject __Eval_CLOSURE__ = __Eval_Environment__.GetParent();
		// An exception from edvar, ToString or edvcode propagates from here, before the write-back
		// below.
		return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding(@"ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
		// Looks the frame up again instead of reusing the earlier reference. It then stores both
		// values back so ValueFromScript's reload after the call sees them.
		Microsoft.JScript.ScriptObject __Eval_Environment___1 = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values___1 = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment___1).localVars;
		__Eval_Environment_Values___1[0] = edvClient;
		__Eval_Environment_Values___1[2] = edvJSData;
		Microsoft.JScript.ScriptObject __Eval_CLOSURE___1 = __Eval_Environment___1.GetParent();
		return return_value;
	}//End of function edvcodelinked

	/// <summary>
	/// Resolves a variable for script code. With a sender, it returns the sender's indexer result
	/// for varName. Without one, edvServer.edvar resolves the name using the client and data read
	/// from the caller's frame.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {//Start of function edvar
		Microsoft.JScript.ScriptObject __Eval_Environment__ = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values__ = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment__).localVars;
		EDV.EDVInterfaces.IVariable return_value;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__Eval_Environment_Values__[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__Eval_Environment_Values__[2];
		Microsoft.JScript.ScriptObject __Eval_CLOSURE__ = __Eval_Environment__.GetParent();
		// A null edvSender selects the edvServer.edvar lookup. Any other value uses the indexer on
		// that Variable.
		if (edvSender != null) {
			return_value = edvSender[varName];
		} else {
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		// Writes edvClient and edvJSData back to slots 0 and 2, which is what makes
		// ValueFromScript's reload after each call consistent.
		Microsoft.JScript.ScriptObject __Eval_Environment___1 = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values___1 = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment___1).localVars;
		__Eval_Environment_Values___1[0] = edvClient;
		__Eval_Environment_Values___1[2] = edvJSData;
		Microsoft.JScript.ScriptObject __Eval_CLOSURE___1 = __Eval_Environment___1.GetParent();
		return return_value;
	}//End of function edvar

	/// <summary>
	/// Two-step lookup. The variable named varLinkName is read, its Value is turned into a string
	/// by a late-bound ToString, and that string is used as the name of a second variable, which is
	/// returned. For example, if varLinkName's variable holds ".X", the result is the variable
	/// ".X".
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {//Start of function edvarlinked
		Microsoft.JScript.ScriptObject __Eval_Environment__ = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values__ = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment__).localVars;
		EDV.EDVInterfaces.IVariable return_value;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__Eval_Environment_Values__[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__Eval_Environment_Values__[2];
		Microsoft.JScript.ScriptObject __Eval_CLOSURE__ = __Eval_Environment__.GetParent();
		// Both lookups use the same client and data taken from slots 0 and 2 of the caller's
		// frame.
		return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding(@"ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)).Call(new object[]{}, false, false, v), true), edvClient, edvJSData);
		Microsoft.JScript.ScriptObject __Eval_Environment___1 = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values___1 = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment___1).localVars;
		__Eval_Environment_Values___1[0] = edvClient;
		__Eval_Environment_Values___1[2] = edvJSData;
		Microsoft.JScript.ScriptObject __Eval_CLOSURE___1 = __Eval_Environment___1.GetParent();
		return return_value;
	}//End of function edvarlinked

	/// <summary>
	/// Returns only the Value of the named variable, resolved with the client and data from the
	/// caller's frame. It then writes those two values back unchanged.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {//Start of function edvarvalue
		Microsoft.JScript.ScriptObject __Eval_Environment__ = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values__ = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment__).localVars;
		object return_value;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__Eval_Environment_Values__[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__Eval_Environment_Values__[2];
		Microsoft.JScript.ScriptObject __Eval_CLOSURE__ = __Eval_Environment__.GetParent();
		return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		Microsoft.JScript.ScriptObject __Eval_Environment___1 = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values___1 = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment___1).localVars;
		__Eval_Environment_Values___1[0] = edvClient;
		__Eval_Environment_Values___1[2] = edvJSData;
		Microsoft.JScript.ScriptObject __Eval_CLOSURE___1 = __Eval_Environment___1.GetParent();
		return return_value;
	}//End of function edvarvalue

	/// <summary>
	/// Returns ValueSerialized of the named variable, except that an array is replaced by
	/// DBNull.Value, which JScript code sees as null. A byte array, for instance, comes back as
	/// null, while a string or a number passes through as is.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {//Start of function edvarvalueserialized
		Microsoft.JScript.ScriptObject __Eval_Environment__ = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values__ = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment__).localVars;
		object return_value;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__Eval_Environment_Values__[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__Eval_Environment_Values__[2];
		Microsoft.JScript.ScriptObject __Eval_CLOSURE__ = __Eval_Environment__.GetParent();
		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		// GetType and IsArray are both reached by late binding, so the test applies to the runtime
		// type of value.
		if (Microsoft.JScript.Convert.ToBoolean(new Microsoft.JScript.LateBinding(@"IsArray", Microsoft.JScript.Convert.ToObject(new Microsoft.JScript.LateBinding(@"GetType", Microsoft.JScript.Convert.ToObject(value, v)).Call(new object[]{}, false, false, v), v)).GetNonMissingValue(), true)) {
			return_value = System.DBNull.Value;
		} else {
			return_value = value;
		}
		Microsoft.JScript.ScriptObject __Eval_Environment___1 = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values___1 = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment___1).localVars;
		__Eval_Environment_Values___1[0] = edvClient;
		__Eval_Environment_Values___1[2] = edvJSData;
		Microsoft.JScript.ScriptObject __Eval_CLOSURE___1 = __Eval_Environment___1.GetParent();
		return return_value;
	}//End of function edvarvalueserialized

	/// <summary>
	/// Uses the same branching as edvar, but returns the Name property of the found variable
	/// instead of the variable itself.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {//Start of function edvarname
		Microsoft.JScript.ScriptObject __Eval_Environment__ = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values__ = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment__).localVars;
		string return_value;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__Eval_Environment_Values__[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__Eval_Environment_Values__[2];
		Microsoft.JScript.ScriptObject __Eval_CLOSURE__ = __Eval_Environment__.GetParent();
		if (edvSender != null) {
			return_value = edvSender[varName].Name;
		} else {
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		Microsoft.JScript.ScriptObject __Eval_Environment___1 = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values___1 = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment___1).localVars;
		__Eval_Environment_Values___1[0] = edvClient;
		__Eval_Environment_Values___1[2] = edvJSData;
		Microsoft.JScript.ScriptObject __Eval_CLOSURE___1 = __Eval_Environment___1.GetParent();
		return return_value;
	}//End of function edvarname

	/// <summary>
	/// Builds a Variable from source with Variable.FromModel. When newName is given, the client's
	/// Clone is applied to that model with the new name, and its result is returned instead. Only
	/// slot 0 is read and written, since edvJSData is not needed.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {//Start of function edvnew
		Microsoft.JScript.ScriptObject __Eval_Environment__ = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values__ = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment__).localVars;
		EDV.EDVInterfaces.IVariable return_value;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__Eval_Environment_Values__[0];
		Microsoft.JScript.ScriptObject __Eval_CLOSURE__ = __Eval_Environment__.GetParent();
		// A null newName skips Clone, so the model built from source is returned without the
		// client being involved.
		if (newName == null) {
			return_value = EDV.EDVServer.Variable.FromModel(source);
		} else {
			return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}
		Microsoft.JScript.ScriptObject __Eval_Environment___1 = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values___1 = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment___1).localVars;
		__Eval_Environment_Values___1[0] = edvClient;
		Microsoft.JScript.ScriptObject __Eval_CLOSURE___1 = __Eval_Environment___1.GetParent();
		return return_value;
	}//End of function edvnew

	/// <summary>
	/// Runs code for pvar through edvServer.edvcode. A non-null args is wrapped in a new EDVJSData,
	/// so the called code receives those arguments. A null args passes on the caller's own
	/// edvJSData.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {//Start of function edvcode
		Microsoft.JScript.ScriptObject __Eval_Environment__ = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values__ = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment__).localVars;
		object return_value;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__Eval_Environment_Values__[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__Eval_Environment_Values__[2];
		Microsoft.JScript.ScriptObject __Eval_CLOSURE__ = __Eval_Environment__.GetParent();
		return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		Microsoft.JScript.ScriptObject __Eval_Environment___1 = v.ScriptObjectStackTop().GetParent();
		object[] __Eval_Environment_Values___1 = ((Microsoft.JScript.StackFrame)(object)__Eval_Environment___1).localVars;
		__Eval_Environment_Values___1[0] = edvClient;
		__Eval_Environment_Values___1[2] = edvJSData;
		Microsoft.JScript.ScriptObject __Eval_CLOSURE___1 = __Eval_Environment___1.GetParent();
		return return_value;
	}//End of function edvcode

	/// <summary>
	/// Debug loop. Each EDVDebug.Pause call reports the debug id, line, current local values and
	/// this object, and returns either a string to evaluate or null to resume. Each returned string
	/// is evaluated in this function's own frame, and its result becomes localValues for the next
	/// Pause call. An exception during evaluation becomes an "Error : " string instead of ending
	/// the loop.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {//Start of function edvDebugPause
		// msg and return_value live in frame slots 4 and 5, so evaluated text can read them by
		// name.
		object msg = null, return_value = null;
		Microsoft.JScript.ScriptObject __Eval_Environment__ = v.ScriptObjectStackTop().GetParent();
		string toEval;
		// Only edvJSData is taken from the caller's frame. When it is null, the Pause call
		// receives debug id 0.
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)__Eval_Environment__).localVars[2];
		Microsoft.JScript.ScriptObject __Eval_CLOSURE__ = __Eval_Environment__.GetParent();
		// A thisObject that is null or DBNull.Value is replaced by this function's own @this. The
		// loop ends only when Pause returns null.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null) {
			try {
				((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
				object[] frameValues = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				frameValues[0] = line;
				frameValues[1] = localValues;
				frameValues[2] = thisObject;
				frameValues[3] = toEval;
				frameValues[4] = msg;
				frameValues[5] = return_value;
				frameValues[6] = edvJSData;
				// Evaluates toEval with engine v, whose stack top is this function's frame, so
				// names in the text can resolve to the slots just written.
				object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				// Reads values back after evaluation, since the text may have assigned them. Slot
				// 6 is read last, so the edvJSData held there replaces the one taken from the
				// caller's slot 2.
				edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2];
				frameValues = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(frameValues[0], System.TypeCode.Int32, false);
				localValues = frameValues[1];
				thisObject = frameValues[2];
				toEval = Microsoft.JScript.Convert.ToString(frameValues[3], true);
				msg = frameValues[4];
				return_value = frameValues[5];
				edvJSData = (EDV.EDVServer.EDVJSData)frameValues[6];
				// The evaluation result replaces whatever localValues the text assigned. It is the
				// value the next Pause call receives.
				localValues = evaluated;
			} catch (System.Exception exception) {
				// JScriptExceptionValue gives the script-level value of the exception. Its string
				// form, prefixed with "Error : ", is sent as localValues to the next Pause call.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
			}
		}
		((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
		// After the loop, the final locals are written to this frame, just as the caller's slot 2
		// was updated, so both frames hold the last state.
		object[] finalValues = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
		finalValues[0] = line;
		finalValues[1] = localValues;
		finalValues[2] = thisObject;
		finalValues[3] = toEval;
		finalValues[4] = msg;
		finalValues[5] = return_value;
		finalValues[6] = edvJSData;
	}//End of function edvDebugPause
}//End of super class declaration.
}
