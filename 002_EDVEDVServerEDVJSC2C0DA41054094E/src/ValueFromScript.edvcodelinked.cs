/*
 * Runs a small JScript rule attached to one server variable: when the variable at the ONSCRIPTING
 * path reports Scripting as true, the sibling DATE_FIN variable's Value is set to today's date.
 * ValueFromScript pushes a JScript stack frame and builds the helpers edvar, edvarvalue, edvcode
 * and the rest as ScriptFunction objects. It then runs the rule through late-bound property reads
 * and writes. Each helper is a static method that finds edvClient and edvJSData in slots 0 and 2
 * of the caller's frame, so every helper call is bracketed by copying locals into that frame and
 * reading them back. The frame is popped in a finally block even if the rule throws.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// Script object for one variable: the constructor links it to its Variable, and ValueFromScript
/// carries out the rule. Serializable marks instances for .NET serialization.
/// </summary>
[Serializable()]
public class __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING:JSCVariable {
	  /// <summary>
	  /// Holds the JScript text of the rule that ValueFromScript carries out; it is set once by the
	  /// static constructor.
	  /// </summary>
	  static public Object _edvjsc_source;
	  public const double _edvjsc_time = 1.8331867016686212e+21;
	  static public int _edvjsc_line;
	/// <summary>
	/// Runs once, before the first instance is built or any static member is used, so the static
	/// fields are filled by then.
	/// </summary>
	static __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING () {
	  _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value = DateTime.Now.Date;\r\n}\r\n";
	  _edvjsc_line = 40853;
	}
/// <summary>
/// Binds this script object to its Variable: me keeps the variable, and the variable keeps this
/// object.
/// </summary>
public __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING(Variable v, Client edvClient) {
	// The assignment happens before the test, so a null variable leaves me null and skips the back
	// link.
	if ((me = v) == null) return;
	// jscObject points back to this instance, so the variable can reach its script object.
	me.jscObject = this;
}
	/// <summary>
	/// HasStackFrame tells the JScript runtime that this method manages its own StackFrame, which
	/// it pushes on entry and pops in the finally block.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
	// Pushes a frame with 15 named slots whose indexes every later localVars access uses: 0
	// edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper functions, 12 session, 13 arguments
	// and 14 the return value. Reordering them breaks the nested helpers, which read slots 0 and 2
	// by number.
	StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((INeedEngine) (this)).GetEngine());
	// The rule has no return statement, and the helpers here write only slots 0 and 2, so this
	// stays null through the reloads from slot 14.
	Object ret_value = null;
	// The try covers all work after the push, so the finally block undoes the push even when a
	// lookup or SetValue throws.
	try {
	// Each helper is wrapped as a ScriptFunction bound to the static method of the same name on
	// this class. The name array and the JSLocalField list describe its parameters and locals, and
	// the string is its JScript source. edvcodelinked reads a variable whose value names code,
	// appends psubvar to it and runs that code.
	ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvc" + "ode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
, null, ((INeedEngine) (this)).GetEngine());

	// edvar returns the IVariable for varName, taken from edvSender when one is passed and
	// otherwise from edvServer.edvar with the current client and data.
	ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvar", "edvar", new String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t" + "\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, " + "edvClient, edvJSData);\r\n\t\t\t}"
, null, ((INeedEngine) (this)).GetEngine());

	// edvarlinked follows one indirection: the value of varLinkName is itself the name of the
	// variable it returns.
	ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
, null, ((INeedEngine) (this)).GetEngine());

	// edvarvalue returns only the Value of the named variable.
	ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvC" + "lient, edvJSData).Value;\r\n\t\t\t}"
, null, ((INeedEngine) (this)).GetEngine());

	// edvarvalueserialized returns ValueSerialized but gives null when that value is an array.
	ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(va" + "rName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;" + "\r\n\t\t\t\treturn value;\r\n\t\t\t}"
, null, ((INeedEngine) (this)).GetEngine());

	// edvarname returns the variable's Name and makes the same sender-or-server choice as edvar.
	ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
"\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.ed" +
"var(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
, null, ((INeedEngine) (this)).GetEngine());

	// edvnew builds a variable from a model object and, when newName is given, clones it under
	// that name through the client. It lists only edvClient as an outer local because it never
	// touches edvJSData.
	ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined)" +
" return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), " +
"newName);\r\n\t\t\t}"
, null, ((INeedEngine) (this)).GetEngine());

	// edvcode runs code for pvar; passing args replaces the current EDVJSData with a new one built
	// from them.
	ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edv" +
"Client, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
, null, ((INeedEngine) (this)).GetEngine());

	// edvDebugPause is the only helper declared with its own stack frame (the true flag). It runs
	// eval on text returned by EDVDebug.Pause, and that text needs named locals to read and
	// assign.
	ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:541", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
, null, ((INeedEngine) (this)).GetEngine());

	// A LateBinding resolves its member by name at run time on whatever object is placed in obj;
	// this one reads Scripting.
	LateBinding edvarvalue1_LateBinding = new LateBinding("Scripting");

	// This accessor writes Value on the DATE_FIN variable.
	LateBinding edvarvalue2_LateBinding = new LateBinding("Value");

	// session exposes the client's jsObject to the script, or null when there is no client.
	Object session = ((edvClient == null) ? null : (edvClient.jsObject));

	// arguments exposes the data's Arguments to the script, or null when edvJSData is null.
	Object arguments = ((edvJSData == null) ? null : (edvJSData.Arguments));

	// Both names refer to the same LateBinding instance, so the obj set through echo203 below is
	// the one echo201 reads from.
	LateBinding echo201_LateBinding = edvarvalue1_LateBinding;

	LateBinding echo203_LateBinding = edvarvalue1_LateBinding;

	// Before any helper runs, every local is copied into the frame pushed above, because the
	// helpers find edvClient and edvJSData there rather than as arguments.
	Object[] __es3_local_values__ = ((StackFrame)(ScriptObject)((INeedEngine) (this)).GetEngine().ScriptObjectStackTop()).localVars;
	__es3_local_values__[0] = edvClient;
	__es3_local_values__[1] = edvSender;
	__es3_local_values__[2] = edvJSData;
	__es3_local_values__[3] = edvcodelinked;
	__es3_local_values__[4] = edvar;
	__es3_local_values__[5] = edvarlinked;
	__es3_local_values__[6] = edvarvalue;
	__es3_local_values__[7] = edvarvalueserialized;
	__es3_local_values__[8] = edvarname;
	__es3_local_values__[9] = edvnew;
	__es3_local_values__[10] = edvcode;
	__es3_local_values__[11] = edvDebugPause;
	__es3_local_values__[12] = session;
	__es3_local_values__[13] = arguments;
	__es3_local_values__[14] = ret_value;
	// Calls edvar as a JScript function with only the ONSCRIPTING path and no sender, so its
	// server lookup branch applies. The returned IVariable lands in edvcode1.
	Object edvcode1 = LateBinding.CallValue(((IActivationObject)(ScriptObject)((INeedEngine) (this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN.ONSCRIPTING"}, false, false, ((INeedEngine) (this)).GetEngine());
		// Reloads the locals from the frame, since a helper writes slots 0 and 2 back before
		// returning and any change there must be seen here.
		__es3_local_values__ = ((StackFrame)(ScriptObject)((INeedEngine) (this)).GetEngine().ScriptObjectStackTop()).localVars;
		edvClient = __es3_local_values__[0] as Client;
		edvSender = __es3_local_values__[1] as Variable;
		edvJSData = __es3_local_values__[2] as EDVJSData;
		session = __es3_local_values__[12];
		arguments = __es3_local_values__[13];
		ret_value = __es3_local_values__[14];
	// Points the shared Scripting accessor at the variable just looked up.
	echo203_LateBinding.obj = Convert.ToObject(edvcode1, ((INeedEngine) (this)).GetEngine());
	// Reads Scripting and converts it with JScript truthiness, so false, 0, null or an empty
	// string all skip the update.
	if(Convert.ToBoolean(echo201_LateBinding.GetNonMissingValue(), true)) {
		// Both names alias the Value accessor, so the target set through echo205 is the one
		// SetValue writes to.
		LateBinding edvarvalue23_LateBinding = edvarvalue2_LateBinding;

		LateBinding echo205_LateBinding = edvarvalue2_LateBinding;

		// Repeats the copy-in, call and copy-out steps used above, this time for the DATE_FIN
		// lookup.
		Object[] __es3_local_values__0 = ((StackFrame)(ScriptObject)((INeedEngine) (this)).GetEngine().ScriptObjectStackTop()).localVars;
		__es3_local_values__0[0] = edvClient;
		__es3_local_values__0[1] = edvSender;
		__es3_local_values__0[2] = edvJSData;
		__es3_local_values__0[3] = edvcodelinked;
		__es3_local_values__0[4] = edvar;
		__es3_local_values__0[5] = edvarlinked;
		__es3_local_values__0[6] = edvarvalue;
		__es3_local_values__0[7] = edvarvalueserialized;
		__es3_local_values__0[8] = edvarname;
		__es3_local_values__0[9] = edvnew;
		__es3_local_values__0[10] = edvcode;
		__es3_local_values__0[11] = edvDebugPause;
		__es3_local_values__0[12] = session;
		__es3_local_values__0[13] = arguments;
		__es3_local_values__0[14] = ret_value;
		// Looks up DATE_FIN through edvar; this is reached only when Scripting is truthy.
		Object edvcode3 = LateBinding.CallValue(((IActivationObject)(ScriptObject)((INeedEngine) (this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, ((INeedEngine) (this)).GetEngine());
			__es3_local_values__0 = ((StackFrame)(ScriptObject)((INeedEngine) (this)).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = __es3_local_values__0[0] as Client;
			edvSender = __es3_local_values__0[1] as Variable;
			edvJSData = __es3_local_values__0[2] as EDVJSData;
			session = __es3_local_values__0[12];
			arguments = __es3_local_values__0[13];
			ret_value = __es3_local_values__0[14];
		// Points the shared Value accessor at DATE_FIN.
		echo205_LateBinding.obj = Convert.ToObject(edvcode3, ((INeedEngine) (this)).GetEngine());
		// Writes midnight of the current local date: a call at 14:35 stores that same day at
		// 00:00:00. DateTime.Now follows the server's clock and time zone.
		edvarvalue23_LateBinding.SetValue(DateTime.Now.Date);
	}
	// The final write-back leaves the frame holding the latest locals just before it is popped.
	Object[] __es3_local_values__1 = ((StackFrame)(ScriptObject)((INeedEngine) (this)).GetEngine().ScriptObjectStackTop()).localVars;
	__es3_local_values__1[0] = edvClient;
	__es3_local_values__1[1] = edvSender;
	__es3_local_values__1[2] = edvJSData;
	__es3_local_values__1[3] = edvcodelinked;
	__es3_local_values__1[4] = edvar;
	__es3_local_values__1[5] = edvarlinked;
	__es3_local_values__1[6] = edvarvalue;
	__es3_local_values__1[7] = edvarvalueserialized;
	__es3_local_values__1[8] = edvarname;
	__es3_local_values__1[9] = edvnew;
	__es3_local_values__1[10] = edvcode;
	__es3_local_values__1[11] = edvDebugPause;
	__es3_local_values__1[12] = session;
	__es3_local_values__1[13] = arguments;
	__es3_local_values__1[14] = ret_value;
	                 } finally {
	((INeedEngine) (this)).GetEngine().PopScriptObject();
	}	return ret_value;
}
	/// <summary>
	/// The current scope-stack top's parent is the frame pushed by ValueFromScript, and slots 0 and
	/// 2 there give the client and data. If the variable at pvarlink has Value "A.B" and psubvar is
	/// ".C", edvServer.edvcode runs with "A.B.C".
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	static public Object edvcodelinked(Object @this, VsaEngine v, String pvarlink, String psubvar) {
	ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
	Object[] __es3_local_values___Object = ((StackFrame)(ScriptObject)enclosing_scope).localVars;
	Object ret_value;
	Client edvClient = __es3_local_values___Object[0] as Client;
	EDVJSData edvJSData = __es3_local_values___Object[2] as EDVJSData;
	Object edvcodelinked = enclosing_scope.GetParent();
	LateBinding edvcodelinked4_LateBinding = new LateBinding("ToString");
	// Value is wrapped as a JScript object so that ToString can be called on it late-bound.
	edvcodelinked4_LateBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
	ret_value = edvServer.edvcode(Convert.ToString(edvcodelinked4_LateBinding.Call(new Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
		// Writes the client and data back to the caller's frame, which ValueFromScript relies on
		// when it reloads slots 0 and 2 after each call.
		ScriptObject __old__scope = v.ScriptObjectStackTop().GetParent();
		Object[] __es3_local_values = ((StackFrame)(ScriptObject)__old__scope).localVars;
		__es3_local_values[0] = edvClient;
		__es3_local_values[2] = edvJSData;
		edvcodelinked = __old__scope.GetParent();
	return ret_value;

}
	/// <summary>
	/// A non-null edvSender is indexed by varName directly, so the client and data read from the
	/// frame are used only in the server branch.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	static public EDV.EDVInterfaces.IVariable edvar(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
	ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
	Object[] __es3_local_values___Object = ((StackFrame)(ScriptObject)enclosing_scope).localVars;
	EDV.EDVInterfaces.IVariable ret_value;
	Client edvClient = __es3_local_values___Object[0] as Client;
	EDVJSData edvJSData = __es3_local_values___Object[2] as EDVJSData;
	Object edvar = enclosing_scope.GetParent();
	if (edvSender != null) {
		ret_value = edvSender[varName];
	} else {
		ret_value = edvServer.edvar(varName, edvClient, edvJSData);
	}
		// Writes slots 0 and 2 back to the caller's frame, as edvcodelinked does.
		ScriptObject __old__scope = v.ScriptObjectStackTop().GetParent();
		Object[] __es3_local_values = ((StackFrame)(ScriptObject)__old__scope).localVars;
		__es3_local_values[0] = edvClient;
		__es3_local_values[2] = edvJSData;
		edvar = __old__scope.GetParent();
	return ret_value;

}
	/// <summary>
	/// Makes two lookups: the first variable's Value, turned into a string by its ToString, names
	/// the second. If varLinkName's Value is "X.Y", the variable "X.Y" is returned.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	static public EDV.EDVInterfaces.IVariable edvarlinked(Object @this, VsaEngine v, String varLinkName) {
	ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
	Object[] __es3_local_values___Object = ((StackFrame)(ScriptObject)enclosing_scope).localVars;
	EDV.EDVInterfaces.IVariable ret_value;
	Client edvClient = __es3_local_values___Object[0] as Client;
	EDVJSData edvJSData = __es3_local_values___Object[2] as EDVJSData;
	Object edvarlinked = enclosing_scope.GetParent();
	LateBinding edvarlinked5_LateBinding = new LateBinding("ToString");
	edvarlinked5_LateBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
	ret_value = edvServer.edvar(Convert.ToString(edvarlinked5_LateBinding.Call(new Object[0], false, false, v), true), edvClient, edvJSData);					
		// Writes slots 0 and 2 back to the caller's frame.
		ScriptObject __old__scope = v.ScriptObjectStackTop().GetParent();
		Object[] __es3_local_values = ((StackFrame)(ScriptObject)__old__scope).localVars;
		__es3_local_values[0] = edvClient;
		__es3_local_values[2] = edvJSData;
		edvarlinked = __old__scope.GetParent();
	return ret_value;

}
	/// <summary>
	/// Looks the variable up through edvServer.edvar with the frame's client and data and returns
	/// its Value as it is.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	static public Object edvarvalue(Object @this, VsaEngine v, String varName) {
	ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
	Object[] __es3_local_values___Object = ((StackFrame)(ScriptObject)enclosing_scope).localVars;
	Object ret_value;
	Client edvClient = __es3_local_values___Object[0] as Client;
	EDVJSData edvJSData = __es3_local_values___Object[2] as EDVJSData;
	Object edvarvalue = enclosing_scope.GetParent();
	ret_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
		// Writes slots 0 and 2 back to the caller's frame.
		ScriptObject __old__scope = v.ScriptObjectStackTop().GetParent();
		Object[] __es3_local_values = ((StackFrame)(ScriptObject)__old__scope).localVars;
		__es3_local_values[0] = edvClient;
		__es3_local_values[2] = edvJSData;
		edvarvalue = __old__scope.GetParent();
	return ret_value;

}
	/// <summary>
	/// Returns ValueSerialized unless its runtime type is an array, in which case it returns
	/// DBNull.Value, the JScript null.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	static public Object edvarvalueserialized(Object @this, VsaEngine v, String varName) {
	ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
	Object[] __es3_local_values___Object = ((StackFrame)(ScriptObject)enclosing_scope).localVars;
	Object ret_value;
	Client edvClient = __es3_local_values___Object[0] as Client;
	EDVJSData edvJSData = __es3_local_values___Object[2] as EDVJSData;
	Object edvarvalueserialized = enclosing_scope.GetParent();
	Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
	LateBinding GetType6_LateBinding = new LateBinding("GetType");

	LateBinding IsArray7_LateBinding = new LateBinding("IsArray");
	LateBinding IsArray8_LateBinding = IsArray7_LateBinding;
	GetType6_LateBinding.obj = Convert.ToObject(value, v);
	// GetType is called late-bound, and IsArray is then read from the Type it returns; IsArray8 is
	// the same accessor as IsArray7.
	IsArray7_LateBinding.obj = Convert.ToObject(GetType6_LateBinding.Call(new Object[0], false, false, v), v);
	if(Convert.ToBoolean(IsArray8_LateBinding.GetNonMissingValue(), true))
		ret_value = System.DBNull.Value;
	else
		ret_value = value;
		// Writes slots 0 and 2 back to the caller's frame.
		ScriptObject __old__scope = v.ScriptObjectStackTop().GetParent();
		Object[] __es3_local_values = ((StackFrame)(ScriptObject)__old__scope).localVars;
		__es3_local_values[0] = edvClient;
		__es3_local_values[2] = edvJSData;
		edvarvalueserialized = __old__scope.GetParent();
	return ret_value;

}
	/// <summary>
	/// Returns the Name of edvSender[varName] when a sender is passed, and otherwise the Name of
	/// the server lookup for varName.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	static public String edvarname(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
	ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
	Object[] __es3_local_values___Object = ((StackFrame)(ScriptObject)enclosing_scope).localVars;
	String ret_value;
	Client edvClient = __es3_local_values___Object[0] as Client;
	EDVJSData edvJSData = __es3_local_values___Object[2] as EDVJSData;
	Object edvarname = enclosing_scope.GetParent();
	if (edvSender != null) {
		ret_value = edvSender[varName].Name;
	} else {
		ret_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
	}
		// Writes slots 0 and 2 back to the caller's frame.
		ScriptObject __old__scope = v.ScriptObjectStackTop().GetParent();
		Object[] __es3_local_values = ((StackFrame)(ScriptObject)__old__scope).localVars;
		__es3_local_values[0] = edvClient;
		__es3_local_values[2] = edvJSData;
		edvarname = __old__scope.GetParent();
	return ret_value;

}
	/// <summary>
	/// Reads only slot 0 because edvJSData is not used. Without newName the model object becomes a
	/// variable directly; with one, the client clones that variable under newName and the clone is
	/// returned.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	static public EDV.EDVInterfaces.IVariable edvnew(Object @this, VsaEngine v, Object source, String newName) {
	ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
	EDV.EDVInterfaces.IVariable ret_value;
	Client edvClient = ((StackFrame)(ScriptObject)enclosing_scope).localVars[0] as Client;
	Object edvnew = enclosing_scope.GetParent();
	if (newName == null) {
		ret_value = EDV.EDVServer.Variable.FromModel(source);
	} else {
		ret_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
	}
		ScriptObject __old__scope = v.ScriptObjectStackTop().GetParent();
		((StackFrame)(ScriptObject)__old__scope).localVars[0] = edvClient;
		edvnew = __old__scope.GetParent();
	return ret_value;

}
	/// <summary>
	/// A null args keeps the caller's EDVJSData; any other value is wrapped in a new EDVJSData, so
	/// the called code sees its own arguments while slot 2 keeps the original.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	static public Object edvcode(Object @this, VsaEngine v, Object pvar, Object args) {
	ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
	Object[] __es3_local_values___Object = ((StackFrame)(ScriptObject)enclosing_scope).localVars;
	Object ret_value;
	Client edvClient = __es3_local_values___Object[0] as Client;
	EDVJSData edvJSData = __es3_local_values___Object[2] as EDVJSData;
	Object edvcode = enclosing_scope.GetParent();
	ret_value = edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDVJSData(args) : edvJSData));
		ScriptObject __old__scope = v.ScriptObjectStackTop().GetParent();
		Object[] __es3_local_values = ((StackFrame)(ScriptObject)__old__scope).localVars;
		__es3_local_values[0] = edvClient;
		__es3_local_values[2] = edvJSData;
		edvcode = __old__scope.GetParent();
	return ret_value;

}
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
	static public void edvDebugPause(Object @this, VsaEngine v, int line, Object localValues, Object thisObject) {
	Object cse__1__1397 = null;
	Object cse__2__1394 = null;
	ScriptObject enclosing_scope = v.ScriptObjectStackTop().GetParent();
	EDVJSData edvJSData = ((StackFrame)(ScriptObject)enclosing_scope).localVars[2] as EDVJSData;
	Object edvDebugPause = enclosing_scope.GetParent();
	String toEval;
	// The while body is only the try/catch below; the write-back after the catch runs once, after
	// the loop ends.
	while ((toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, ((thisObject == null) || (thisObject == DBNull.Value)) ? @this : thisObject)) != null)
	try {
		// Before eval, the locals are copied into this function's own frame (slots 0 to 6) and
		// edvJSData into the caller's slot 2, so the evaluated text can read them by name.
		ScriptObject __old__scope = v.ScriptObjectStackTop().GetParent();
		((StackFrame)(ScriptObject)__old__scope).localVars[2] = edvJSData;
		edvDebugPause = __old__scope.GetParent();
		Object[] __es3_local_values = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		__es3_local_values[0] = line;
		__es3_local_values[1] = localValues;
		__es3_local_values[2] = thisObject;
		__es3_local_values[3] = toEval;
		__es3_local_values[4] = cse__1__1397;
		__es3_local_values[5] = cse__2__1394;
		__es3_local_values[6] = edvJSData;
		// Evaluates the text in the engine's current scope, so it can assign to the locals copied
		// above.
		Object evaluated = Eval.JScriptEvaluate(toEval, v);
		// Reads every local back, since the evaluated text may have changed any of them; line is
		// coerced back to Int32.
		enclosing_scope = v.ScriptObjectStackTop().GetParent();
		edvJSData = ((StackFrame)(ScriptObject)enclosing_scope).localVars[2] as EDVJSData;
		edvDebugPause = enclosing_scope.GetParent();
		__es3_local_values = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		line = (int)Convert.Coerce2(__es3_local_values[0], System.TypeCode.Int32, false);
		localValues = __es3_local_values[1];
		thisObject = __es3_local_values[2];
		toEval = Convert.ToString(__es3_local_values[3], true);
		cse__1__1397 = __es3_local_values[4];
		cse__2__1394 = __es3_local_values[5];
		edvJSData = __es3_local_values[6] as EDVJSData;
		// The eval result replaces localValues last, overriding any value the text assigned to it.
		localValues = evaluated;
	} catch (Exception msg) {
		// Any exception is turned into its JScript value and reported as "Error : " plus its text,
		// and the loop then calls Pause again.
		cse__1__1397 = Try.JScriptExceptionValue(msg, v);
		localValues = "Error : " + Convert.ToString(cse__1__1397, true);
	}
		// Leaves both frames holding the final locals once Pause returns null.
		ScriptObject __final__scope = v.ScriptObjectStackTop().GetParent();
		((StackFrame)(ScriptObject)__final__scope).localVars[2] = edvJSData;
		edvDebugPause = __final__scope.GetParent();
		Object[] __es3_final_values = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		__es3_final_values[0] = line;
		__es3_final_values[1] = localValues;
		__es3_final_values[2] = thisObject;
		__es3_final_values[3] = toEval;
		__es3_final_values[4] = cse__1__1397;
		__es3_final_values[5] = cse__2__1394;
		__es3_final_values[6] = edvJSData;
}
}
}
