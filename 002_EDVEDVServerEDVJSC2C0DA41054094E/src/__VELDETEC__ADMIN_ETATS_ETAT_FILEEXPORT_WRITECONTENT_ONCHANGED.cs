/*
 * Handles a change of the FILEEXPORT.WRITECONTENT variable: when that variable reports Changing,
 * it sets WRITECONTENT.RUNNING to false, WRITECONTENT.DONE to true and FILEEXPORT.CONTENT to an
 * empty string. The constructor links the instance to its Variable, and ValueFromScript performs
 * the script's steps. ValueFromScript pushes a JScript stack frame with fifteen slots, wraps the
 * static helper methods as ScriptFunction objects, and calls edvar through late binding once for
 * each variable path. The static helpers find the client in slot 0 and the script data in slot 2
 * of that frame, and they write both back before returning. For that reason ValueFromScript copies
 * its locals into the frame before every call and reloads them afterwards, and it pops the frame
 * in a finally block.
 */
using System;
using EDV;
using EDV.EDVServer;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Keeps the handler script text and performs it in ValueFromScript, which overrides
	/// JSCVariable. Every helper method is static and gets per-call state only through the JScript
	/// frame that ValueFromScript pushes, so the class declares no instance fields of its own.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text for the handler. ValueFromScript performs the same steps: one Changing test
		/// on WRITECONTENT, then assignments to RUNNING, DONE and CONTENT in that order. Inside
		/// this verbatim string a doubled quote stands for one quote, so the four quotes near the
		/// end are the empty string given to CONTENT.
		/// </summary>
		public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT"").Changing)
{
	edvar("".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING"").Value = false;
	edvar("".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.DONE"").Value=true;
	edvar("".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.CONTENT"").Value="""";
}
";

		public const double _edvjsc_time = 1.8331867016653974e+21;
		public static int _edvjsc_line = 42004;

		/// <summary>
		/// Called first by the constructor. It has an empty body, so nothing happens before the
		/// instance is linked to its variable.
		/// </summary>
		private void Initialize()
		{
		}

/// <summary>
/// Links this instance to the Variable v so that the variable can reach its script object. The
/// client argument is accepted but not used here.
/// </summary>
public											 __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
												 
												 
		{
				Initialize();
// v is assigned to me inside the equality test, so me is set even when the early return fires.
// Only a v that is not JScript-equal to DBNull.Value gets this instance stored in its jscObject.
if(Microsoft.JScript.Equality.JScriptEquals(me=v, System.DBNull.Value)) return;me.jscObject=this;
		}
/// <summary>
/// Runs the script for one change event and returns return_value. The result comes from the side
/// effects on three variables, not from the return value.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// These slot indices bind the whole class together. Slot 0 holds the client, 1 the
			// sender, 2 the script data, 3 to 11 the helper functions, 12 session, 13 arguments
			// and 14 the return value. The static helpers read slots 0 and 2 of this frame by
			// number, so any change here must also be made in every sync block and every helper.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// return_value starts as null and is only reloaded from slot 14, which no method in
			// this class writes. It therefore comes back null.
			object session, arguments, return_value = null;
			// The frame is pushed before the try, and the finally pops it. It is therefore removed
			// even if a lookup or a Value assignment throws, and a failed push leaves nothing to
			// pop.
			try {
			// Each helper becomes a ScriptFunction bound by name to a static method of this class
			// (here EdvCodeLinked), with its own parameter list and local slot list. The JScript
			// text beside it is the function's source form.
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
				@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}"
				, null
				, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// edvar is the only helper that this method actually calls; it serves all four
			// variable lookups below.
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED).TypeHandle, "edvar", "Edvar", new string [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
				@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}"
				, null
				, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Bound to EdvarLinked, which resolves one variable whose value names another
			// variable.
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED).TypeHandle, "edvarlinked", "EdvarLinked", new string [] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
				@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}"
				, null
				, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Bound to EdvarValue, which returns a variable's Value directly.
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED).TypeHandle, "edvarvalue", "EdvarValue", new string [] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
				@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}"
				, null
				, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Bound to EdvarValueSerialized, which turns array results into null.
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string [] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
				@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}"
				, null
				, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Bound to EdvarName, which returns the Name of the variable it looks up.
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED).TypeHandle, "edvarname", "EdvarName", new string [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
				@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}"
				, null
				, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Bound to EdvNew. Its slot list has no edvJSData entry because EdvNew reads only the
			// client.
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new string [] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, 
				@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}"
				, null
				, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Bound to EdvCode, which runs code either with the handler's script data or with
			// fresh data built from args.
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new string [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
				@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}"
				, null
				, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// This is the only helper declared with the flag set to true, matching HasStackFrame
			// on EdvDebugPause. It gets its own frame, slots 0 to 6, which text evaluated during a
			// pause can read and change.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:561", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, 
				@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}"
				, null
				, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// There is one LateBinding per property access: Changing for the test, and three Value
			// bindings for RUNNING, DONE and CONTENT. Each binding's member name is fixed here,
			// and its target object is set just before use.
			Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
			Microsoft.JScript.LateBinding changing_0 = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding done = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding build = new Microsoft.JScript.LateBinding("Value");
			// The JScript equality tests keep a client or script data that compares equal to
			// DBNull from being dereferenced. In that case session or arguments is left null.
			session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
			arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
			// changing_1 and changing_2 both refer to the same binding. Setting obj through one
			// and reading through the other acts on the same WRITECONTENT variable.
			LateBinding changing_1 = changing;
			LateBinding changing_2 = changing;
			{
				// The C# locals are copied into the frame before the call because the helper reads
				// the client and script data from frame slots 0 and 2, not from these variables.
				object[] __jscriptarr1 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				__jscriptarr1[0] = edvClient;
				__jscriptarr1[1] = edvSender;
				__jscriptarr1[2] = edvJSData;
				__jscriptarr1[3] = edvcodelinked;
				__jscriptarr1[4] = edvar;
				__jscriptarr1[5] = edvarlinked;
				__jscriptarr1[6] = edvarvalue;
				__jscriptarr1[7] = edvarvalueserialized;
				__jscriptarr1[8] = edvarname;
				__jscriptarr1[9] = edvnew;
				__jscriptarr1[10] = edvcode;
				__jscriptarr1[11] = edvDebugPause;
				__jscriptarr1[12] = session;
				__jscriptarr1[13] = arguments;
				__jscriptarr1[14] = return_value;
			}
			// edvar is called with only the path, so edvSender is left unset. Edvar then takes the
			// edvServer.edvar branch with the current client and script data.
			object __tmplabel1 = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			{
				// The helper writes slots 0 and 2 back, so the locals are reloaded from the frame.
				// The function slots 3 to 11 are not reloaded because no helper writes them.
				object[] __jscriptarr2 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)__jscriptarr2[0];
				edvSender = (EDV.EDVServer.Variable)__jscriptarr2[1];
				edvJSData = (EDV.EDVServer.EDVJSData)__jscriptarr2[2];
				session = __jscriptarr2[12];
				arguments = __jscriptarr2[13];
				return_value = __jscriptarr2[14];
			}
			// The looked-up variable becomes the target of the Changing binding. It must be set
			// before GetNonMissingValue reads the property.
			changing_2.obj = Microsoft.JScript.Convert.ToObject(__tmplabel1, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// The test uses JScript truthiness. A Changing value of false, 0, empty string, null
			// or undefined skips all three assignments, and any other value runs them.
			if (Microsoft.JScript.Convert.ToBoolean(changing_1.GetNonMissingValue(), true))
			{
				// These are again two names for one binding: changing__1 receives the RUNNING
				// variable and changing__0 writes its Value.
				LateBinding changing__0 = changing_0;
				LateBinding changing__1 = changing_0;
				{
					object[] __jscriptarr3 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					__jscriptarr3[0] = edvClient;
					__jscriptarr3[1] = edvSender;
					__jscriptarr3[2] = edvJSData;
					__jscriptarr3[3] = edvcodelinked;
					__jscriptarr3[4] = edvar;
					__jscriptarr3[5] = edvarlinked;
					__jscriptarr3[6] = edvarvalue;
					__jscriptarr3[7] = edvarvalueserialized;
					__jscriptarr3[8] = edvarname;
					__jscriptarr3[9] = edvnew;
					__jscriptarr3[10] = edvcode;
					__jscriptarr3[11] = edvDebugPause;
					__jscriptarr3[12] = session;
					__jscriptarr3[13] = arguments;
					__jscriptarr3[14] = return_value;
				}
				// The same sync-call-reload pattern as for WRITECONTENT, this time for the RUNNING
				// path.
				object __tmplabel1_0 = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				{
					object[] __jscriptarr4 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)__jscriptarr4[0];
					edvSender = (EDV.EDVServer.Variable)__jscriptarr4[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__jscriptarr4[2];
					session = __jscriptarr4[12];
					arguments = __jscriptarr4[13];
					return_value = __jscriptarr4[14];
				}
				// SetValue writes the Value property of whatever obj holds at that moment, so this
				// assignment must come before it.
				changing__1.obj = Microsoft.JScript.Convert.ToObject(__tmplabel1_0, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// RUNNING is set to false first, then DONE to true, then CONTENT to empty,
				// following the order of the script text.
				changing__0.SetValue(false);
				// done is a second Value binding, aimed at the DONE variable in the same way.
				Microsoft.JScript.LateBinding done__0 = done;
				Microsoft.JScript.LateBinding done__1 = done;
				{
					object[] __jscriptarr5 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					__jscriptarr5[0] = edvClient;
					__jscriptarr5[1] = edvSender;
					__jscriptarr5[2] = edvJSData;
					__jscriptarr5[3] = edvcodelinked;
					__jscriptarr5[4] = edvar;
					__jscriptarr5[5] = edvarlinked;
					__jscriptarr5[6] = edvarvalue;
					__jscriptarr5[7] = edvarvalueserialized;
					__jscriptarr5[8] = edvarname;
					__jscriptarr5[9] = edvnew;
					__jscriptarr5[10] = edvcode;
					__jscriptarr5[11] = edvDebugPause;
					__jscriptarr5[12] = session;
					__jscriptarr5[13] = arguments;
					__jscriptarr5[14] = return_value;
				}
				// Looks up the DONE path with the same frame sync around the call.
				object __tmplabel1_1 = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.DONE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				{
					object[] __jscriptarr6 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)__jscriptarr6[0];
					edvSender = (EDV.EDVServer.Variable)__jscriptarr6[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__jscriptarr6[2];
					session = __jscriptarr6[12];
					arguments = __jscriptarr6[13];
					return_value = __jscriptarr6[14];
				}
				// Targets the DONE variable before its Value is written.
				done__1.obj = Microsoft.JScript.Convert.ToObject(__tmplabel1_1, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Sets DONE to true after RUNNING has been set to false.
				done__0.SetValue(true);
				// build is the third Value binding, used for CONTENT.
				Microsoft.JScript.LateBinding build__0 = build;
				Microsoft.JScript.LateBinding build__1 = build;
				{
					object[] __jscriptarr7 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					__jscriptarr7[0] = edvClient;
					__jscriptarr7[1] = edvSender;
					__jscriptarr7[2] = edvJSData;
					__jscriptarr7[3] = edvcodelinked;
					__jscriptarr7[4] = edvar;
					__jscriptarr7[5] = edvarlinked;
					__jscriptarr7[6] = edvarvalue;
					__jscriptarr7[7] = edvarvalueserialized;
					__jscriptarr7[8] = edvarname;
					__jscriptarr7[9] = edvnew;
					__jscriptarr7[10] = edvcode;
					__jscriptarr7[11] = edvDebugPause;
					__jscriptarr7[12] = session;
					__jscriptarr7[13] = arguments;
					__jscriptarr7[14] = return_value;
				}
				// Looks up the CONTENT path with the same frame sync around the call.
				object __tmplabel1_2 = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.CONTENT"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				{
					object[] __jscriptarr8 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)__jscriptarr8[0];
					edvSender = (EDV.EDVServer.Variable)__jscriptarr8[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__jscriptarr8[2];
					session = __jscriptarr8[12];
					arguments = __jscriptarr8[13];
					return_value = __jscriptarr8[14];
				}
				// Targets the CONTENT variable before the write.
				build__1.obj = Microsoft.JScript.Convert.ToObject(__tmplabel1_2, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Sets CONTENT to an empty string, not null, as in the script text.
				build__0.SetValue("");
			}
			{
				// This final sync runs whether or not the block ran. It leaves the frame matching
				// the locals right before the finally pops it.
				object[] __jscriptarr9 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				__jscriptarr9[0] = edvClient;
				__jscriptarr9[1] = edvSender;
				__jscriptarr9[2] = edvJSData;
				__jscriptarr9[3] = edvcodelinked;
				__jscriptarr9[4] = edvar;
				__jscriptarr9[5] = edvarlinked;
				__jscriptarr9[6] = edvarvalue;
				__jscriptarr9[7] = edvarvalueserialized;
				__jscriptarr9[8] = edvarname;
				__jscriptarr9[9] = edvnew;
				__jscriptarr9[10] = edvcode;
				__jscriptarr9[11] = edvDebugPause;
				__jscriptarr9[12] = session;
				__jscriptarr9[13] = arguments;
				__jscriptarr9[14] = return_value;
			}
			} finally { ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject(); }
			// This is null for every path through this method, as explained at return_value's
			// declaration.
			return return_value;
		}
/// <summary>
/// Treats the value of the variable pvarlink as a code path prefix, appends psubvar, and runs the
/// combined path through edvServer.edvcode. For example, if pvarlink's variable holds ".A.B" and
/// psubvar is ".C", edvcode receives ".A.B.C".
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object _jsthis_, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// The frame under the stack top is read as the one pushed by ValueFromScript, so slot
			// 0 is the client and slot 2 the script data, as declared there.
			ScriptObject __activation_1_49 = v.ScriptObjectStackTop().GetParent();
			Object[] __vsa_refs_ = ((Microsoft.JScript.StackFrame)__activation_1_49).localVars;
			// Despite its name, session here only holds the result and is unrelated to frame slot
			// 12.
			Object session;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__vsa_refs_[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__vsa_refs_[2];
			ScriptObject __activation_1_55 =__activation_1_49.GetParent();

				LateBinding b = new Microsoft.JScript.LateBinding("ToString");
				// The variable's Value is wrapped as a JScript object so that ToString can be
				// called on it through late binding, whatever its runtime type.
				b.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				// The string is built by plain concatenation, so psubvar must carry its own
				// separator if one is needed.
				session = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(b.Call(new Object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);

			ScriptObject __activation_1_59 = v.ScriptObjectStackTop().GetParent();
			Object[] __exit_vsa_refs_0 = ((Microsoft.JScript.StackFrame)__activation_1_59).localVars;
			// The client and script data are written back to slots 0 and 2. ValueFromScript
			// reloads those slots after each call, so these writes are what it sees.
			__exit_vsa_refs_0[0] = edvClient;
			__exit_vsa_refs_0[2] = edvJSData;
			__activation_1_59.GetParent();
			return session;
		}

		/// <summary>
		/// Looks up a variable by name. When a sender variable is given, it indexes that variable
		/// by varName; otherwise it asks edvServer.edvar with the client and script data taken from
		/// the caller's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(Object _jsthis_, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __activation_1_65 = v.ScriptObjectStackTop().GetParent();
			Object[] __vsa_refs_ = ((Microsoft.JScript.StackFrame)__activation_1_65).localVars;
			EDV.EDVInterfaces.IVariable session;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__vsa_refs_[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__vsa_refs_[2];
			ScriptObject __activation_1_71 =__activation_1_65.GetParent();
	// JScript equality with null matches the source's test against undefined, so a call that
	// passes only a name takes the server branch.
	if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
		session = edvSender[varName];
	}
  else {
		session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
	}


			ScriptObject __activation_1_75 = v.ScriptObjectStackTop().GetParent();
			Object[] __exit_vsa_refs_0 = ((Microsoft.JScript.StackFrame)__activation_1_75).localVars;
			__exit_vsa_refs_0[0] = edvClient;
			__exit_vsa_refs_0[2] = edvJSData;
			__activation_1_75.GetParent();
			return session;
		}

		/// <summary>
		/// Resolves one level of indirection. It reads the variable varLinkName, converts its Value
		/// to a string and looks up the variable of that name. For example, if ".X" holds ".Y", the
		/// result is the variable ".Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(Object _jsthis_, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			ScriptObject __activation_1_81 = v.ScriptObjectStackTop().GetParent();
			Object[] __vsa_refs_ = ((Microsoft.JScript.StackFrame)__activation_1_81).localVars;
			EDV.EDVInterfaces.IVariable session;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__vsa_refs_[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__vsa_refs_[2];
			ScriptObject __activation_1_87 =__activation_1_81.GetParent();
				LateBinding b = new Microsoft.JScript.LateBinding("ToString");
				// The Value is converted through a late-bound ToString, as in EdvCodeLinked, so
				// any value type can name the target.
				b.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);				
				session = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(b.Call(new Object[]{}, false, false, v), true), edvClient, edvJSData);
			ScriptObject __activation_1_91 = v.ScriptObjectStackTop().GetParent();
			Object[] __exit_vsa_refs_0 = ((Microsoft.JScript.StackFrame)__activation_1_91).localVars;
			__exit_vsa_refs_0[0] = edvClient;
			__exit_vsa_refs_0[2] = edvJSData;
			__activation_1_91.GetParent();
			return session;
		}

		/// <summary>
		/// Returns the Value of the variable named varName, using the client and script data from
		/// slots 0 and 2 of the caller's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValue(Object _jsthis_, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			ScriptObject __activation_1_97 = v.ScriptObjectStackTop().GetParent();
			Object[] __vsa_refs_ = ((Microsoft.JScript.StackFrame)__activation_1_97).localVars;
			Object session;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__vsa_refs_[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__vsa_refs_[2];
			ScriptObject __activation_1_103 =__activation_1_97.GetParent();
			session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject __activation_1_107 = v.ScriptObjectStackTop().GetParent();
			Object[] __exit_vsa_refs_0 = ((Microsoft.JScript.StackFrame)__activation_1_107).localVars;
			__exit_vsa_refs_0[0] = edvClient;
			__exit_vsa_refs_0[2] = edvJSData;
			__activation_1_107.GetParent();
			return session;
		}

		/// <summary>
		/// Returns the variable's ValueSerialized, except that any array value comes back as
		/// DBNull.Value, which stands for the null in the source text.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValueSerialized(Object _jsthis_, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			ScriptObject __activation_1_113 = v.ScriptObjectStackTop().GetParent();
			Object[] __vsa_refs_ = ((Microsoft.JScript.StackFrame)__activation_1_113).localVars;
			Object session, return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__vsa_refs_[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__vsa_refs_[2];
			ScriptObject __activation_1_119 =__activation_1_113.GetParent();
	LateBinding GetType = new LateBinding("GetType");
	LateBinding IsArray = new LateBinding("IsArray");
	session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
	GetType.obj = Microsoft.JScript.Convert.ToObject(session, v);
	IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new Object[]{}, false, false, v), v);
	// The IsArray test is made on the runtime type. For example, an int[] value yields
	// DBNull.Value, while a string is returned unchanged.
	if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(),true))
		return_value = System.DBNull.Value;
	else
		return_value = session;

			ScriptObject __activation_1_127 = v.ScriptObjectStackTop().GetParent();
			Object[] __exit_vsa_refs_0 = ((Microsoft.JScript.StackFrame)__activation_1_127).localVars;
			__exit_vsa_refs_0[0] = edvClient;
			__exit_vsa_refs_0[2] = edvJSData;
			__activation_1_127.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the Name of a variable found as in Edvar: through the sender's indexer when a
		/// sender is given, otherwise through edvServer.edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarName(Object _jsthis_, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __activation_1_133 = v.ScriptObjectStackTop().GetParent();
			Object[] __vsa_refs_ = ((Microsoft.JScript.StackFrame)__activation_1_133).localVars;
			System.String session;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__vsa_refs_[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__vsa_refs_[2];
			ScriptObject __activation_1_139 =__activation_1_133.GetParent();
	// The same null test as in Edvar decides between the two lookups.
	if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
		session = edvSender[varName].Name;
	}
  else {
		session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
	}


			ScriptObject __activation_1_143 = v.ScriptObjectStackTop().GetParent();
			Object[] __exit_vsa_refs_0 = ((Microsoft.JScript.StackFrame)__activation_1_143).localVars;
			__exit_vsa_refs_0[0] = edvClient;
			__exit_vsa_refs_0[2] = edvJSData;
			__activation_1_143.GetParent();
			return session;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the built
		/// variable is passed to the client's Clone together with that name, and the result of
		/// Clone is returned instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object _jsthis_, Microsoft.JScript.Vsa.VsaEngine v, Object source, System.String newName)
		{
			ScriptObject __activation_1_149 = v.ScriptObjectStackTop().GetParent();
			Object[] __vsa_refs_ = ((Microsoft.JScript.StackFrame)__activation_1_149).localVars;
			EDV.EDVInterfaces.IVariable session;
			// Only the client is read from the caller's frame and written back. Neither branch
			// uses the script data, so slot 2 is left untouched.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__vsa_refs_[0];
			ScriptObject __activation_1_155 =__activation_1_149.GetParent();
	// A call that gives no name leaves newName null and returns the built variable without cloning
	// it.
	if (newName == null) {
		session = EDV.EDVServer.Variable.FromModel(source);
	}
  else {
		session = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
	}


			ScriptObject __activation_1_159 = v.ScriptObjectStackTop().GetParent();
			Object[] __exit_vsa_refs_0 = ((Microsoft.JScript.StackFrame)__activation_1_159).localVars;
			__exit_vsa_refs_0[0] = edvClient;
			__activation_1_159.GetParent();
			return session;
		}

		/// <summary>
		/// Runs pvar through edvServer.edvcode. When args is left out, the code gets the handler's
		/// own script data; otherwise it gets a new EDVJSData built from args.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object _jsthis_, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			ScriptObject __activation_1_165 = v.ScriptObjectStackTop().GetParent();
			Object[] __vsa_refs_ = ((Microsoft.JScript.StackFrame)__activation_1_165).localVars;
			Object session;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__vsa_refs_[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__vsa_refs_[2];
			ScriptObject __activation_1_171 =__activation_1_165.GetParent();
			// When args is null, the existing script data is passed on, so its Arguments, read by
			// ValueFromScript into its arguments slot, are the ones used.
			session = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args));
			ScriptObject __activation_1_175 = v.ScriptObjectStackTop().GetParent();
			Object[] __exit_vsa_refs_0 = ((Microsoft.JScript.StackFrame)__activation_1_175).localVars;
			__exit_vsa_refs_0[0] = edvClient;
			__exit_vsa_refs_0[2] = edvJSData;
			__activation_1_175.GetParent();
			return session;
		}

		/// <summary>
		/// Repeatedly passes the debug id, line, current local values and this object to
		/// EDVDebug.Pause. Each string that Pause returns is evaluated, and its result or an error
		/// text becomes localValues for the next call. The loop ends when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object _jsthis_, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, Object localValues, Object thisObject)
		{
			System.Object msg = null, return_value = null;
			ScriptObject __activation_1_181 = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// Only the script data is taken from the caller's frame. The client is not needed
			// here.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__activation_1_181).localVars[2];
			ScriptObject __activation_1_187 =__activation_1_181.GetParent();
			// A missing script data gives debug id 0. A thisObject that is null or DBNull is
			// replaced by this function's own this value.
			while((toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData == null) ? 0 : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? _jsthis_ : thisObject)) != null)
			{
				try
				{
					// Before each evaluation, the script data is written to the caller's slot 2
					// and this method's locals to its own frame, so the evaluated text sees
					// current values.
					ScriptObject __activation_5_57 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)__activation_5_57).localVars[2] = edvJSData;
					__activation_5_57.GetParent();
					{
						object[] __jscriptarr1 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
						__jscriptarr1[0] = line;
						__jscriptarr1[1] = localValues;
						__jscriptarr1[2] = thisObject;
						__jscriptarr1[3] = toEval;
						__jscriptarr1[4] = msg;
						__jscriptarr1[5] = return_value;
						__jscriptarr1[6] = edvJSData;
					}
					// The text is evaluated in the context of this function's frame. Any exception
					// it throws goes to the catch below, and the loop keeps running.
					object __tmplabel4 = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					{
						ScriptObject __activation_5_60 = v.ScriptObjectStackTop().GetParent();
						edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__activation_5_60).localVars[2];
						__activation_5_60.GetParent();
					}
					// The locals are reloaded from the frame because the evaluated text may have
					// changed them. For example, assigning line inside the text changes the line
					// passed to the next Pause.
					object[] __jscriptarr2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)((int)Microsoft.JScript.Convert.Coerce2(__jscriptarr2[0], System.TypeCode.Int32, false));
					localValues = __jscriptarr2[1];
					thisObject = __jscriptarr2[2];
					toEval = Microsoft.JScript.Convert.ToString(__jscriptarr2[3], true);
					msg = __jscriptarr2[4];
					return_value = __jscriptarr2[5];
					edvJSData = (EDV.EDVServer.EDVJSData)__jscriptarr2[6];
					// The evaluation result replaces whatever the text left in slot 1. For
					// example, text "1+1" makes the next Pause receive 2.
					localValues = __tmplabel4;
				}
				catch(System.Exception ex)
				{
					// The thrown value is converted to a JScript exception value and reported as
					// text. For example, a message "x is undefined" becomes "Error : x is
					// undefined" in localValues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the script data goes back to the caller's slot 2 and the locals to
			// this frame, mirroring the sync done before each evaluation.
			ScriptObject __activation_1_201 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)__activation_1_201).localVars[2] = edvJSData;
			__activation_1_201.GetParent();
			{
				object[] __jscriptarr3 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				__jscriptarr3[0] = line;
				__jscriptarr3[1] = localValues;
				__jscriptarr3[2] = thisObject;
				__jscriptarr3[3] = toEval;
				__jscriptarr3[4] = msg;
				__jscriptarr3[5] = return_value;
				__jscriptarr3[6] = edvJSData;
			}
		}
	}
}
