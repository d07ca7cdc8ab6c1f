/*
 * Runs a queue of tasks stored as rows of the TASKS table variable, one row at a time, whenever
 * PLAY is true or PLAYING is true while WAITING or PAUSE changes to false. ValueFromScript reads
 * the first row, writes its Value into the variable it names, hands the row's scripts to WAITING
 * and removes the row, then repeats until the queue empties, a wait starts, step-by-step mode
 * pauses or a named variable is missing. It pushes a script stack frame and fills its slots before
 * any work, and pops the frame in a finally block. The static helpers edvar, edvcode and the
 * others are bound as script functions. They read the client from slot 0 of the enclosing frame
 * and the call data from slot 2, then write them back.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object attached to one server variable; the constructor links the two, and the server
	/// then calls ValueFromScript.
	/// </summary>
	[Serializable] public class __VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
/// <summary>
/// Script text for this handler, kept as a plain string. ValueFromScript carries out the same steps
/// by late-bound member access, so a change to one of the two should be matched in the other.
/// </summary>
public static Object _edvjsc_source =
	"if(edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PLAY\").Value || (edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING\").Value && ( (edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.WAITING\").Changing && !edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.WAITING\").Value) || (edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PAUSE\").Changing && !edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PAUSE\").Value) ))) {\r\n" +
	"\tvar lDataTable = edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS\").Value;\r\n" +
	"\tvar lRows = lDataTable.Rows;\r\n" +
	"\r\n" +
	"\tif (lRows.Count > 0) {\r\n" +
	"\t\tvar lVarWaiting = edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.WAITING\");\r\n" +
	"\t\tvar lVarStepByStep = edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.STEPBYSTEP\");\r\n" +
	"\t\tvar lVarPause = edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PAUSE\");\r\n" +
	"\t\tvar lVarPlaying = edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING\");\r\n" +
	"\t\tvar lRootDomain = edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.ROOTDOMAIN\").Value;\r\n" +
	"\t\tlVarPlaying.Value = true;\r\n" +
	"\r\n" +
	"\t\tdo {\r\n" +
	"\r\n" +
	"\t\t\tlDataTable.AcceptChanges();\r\n" +
	"\r\n" +
	"\t\t\tedvServer.Info = \"Lignes : \" + lRows.Count;\r\n" +
	"\t\t\tvar lRow = lRows[0];\r\n" +
	"\r\n" +
	"\t\t\tvar lScript = lRow[\"Script\"];\r\n" +
	"\t\t\tif (lScript != null && lScript != \"\")\r\n" +
	"\t\t\t\tlVarWaiting.Script = lScript;\r\n" +
	"\r\n" +
	"\t\t\tvar lName = lRow[\"Variable\"];\r\n" +
	"\t\t\tvar lVar;\r\n" +
	"\t\t\tif (!String.IsNullOrEmpty(lName)) {\r\n" +
	"\t\t\t\tif (!lName.StartsWith(\".\")) lName = lRootDomain + lName;\r\n" +
	"\t\t\t\tif (edvClient.VariableExists(lName))\r\n" +
	"\t\t\t\t\tedvClient.Variable(lName).Value = lRow[\"Value\"];\r\n" +
	"\t\t\t\telse\r\n" +
	"\t\t\t\t{\r\n" +
	"\t\t\t\t\tedvServer.Error = \"Exécution des tâches : La variable \" + lName + \" n'existe pas.\";\r\n" +
	"\t\t\t\t\tlVarPlaying.Value = false;\r\n" +
	"\t\t\t\t\tbreak;\r\n" +
	"\t\t\t\t}\r\n" +
	"\t\t\t}\r\n" +
	"\t\t\tvar lWaitingScript = lRow[\"WaitingScript\"];\r\n" +
	"\r\n" +
	"\t\t\tlRows.Remove(lRow);\r\n" +
	"\t\t\tif(!String.IsNullOrEmpty(lWaitingScript)) {\r\n" +
	"\t\t\t\tlVarWaiting.Asynchrone = false;\r\n" +
	"\t\t\t\tlVarWaiting.Value = true;\r\n" +
	"\t\t\t\tlVarWaiting.Script = lWaitingScript;\r\n" +
	"\t\t\t\tlVarWaiting.Asynchrone = true;\r\n" +
	"\t\t\t}\r\n" +
	"\t\t\telse {\r\n" +
	"\t\t\t\tlVarWaiting.Script = \"\";\r\n" +
	"\t\t\t\tlVarWaiting.Asynchrone = false;\r\n" +
	"\t\t\t\tlVarWaiting.Value = false;\r\n" +
	"\t\t\t}\r\n" +
	"\t\t\tif (lVarStepByStep.Value) {\r\n" +
	"\t\t\t\tlVarPause.Value = true;\r\n" +
	"\t\t\t\tbreak;\r\n" +
	"\t\t\t}\r\n" +
	"\t\t}\r\n" +
	"\t\twhile (lRows.Count > 0 && !lVarWaiting.Value && lVarPlaying.Value);\r\n" +
	"\r\n" +
	"\t\tif (lRows.Count == 0 && !lVarWaiting.Value)\r\n" +
	"\t\t\tlVarPlaying.Value = false;\r\n" +
	"\t}\r\n" +
	"\telse\r\n" +
	"\t\tedvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING\").Value=false;\r\n" +
	"}\r\n";

public const double _edvjsc_time = 1833186701668493000000.00;


/// <summary>
/// Assigned once by the static constructor below, before any instance is created.
/// </summary>
public static  System.Int32 _edvjsc_line;


static __VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING(){
		_edvjsc_line =16842;
}

/// <summary>
/// Has no body; the constructor still calls it first, before me is assigned.
/// </summary>
private  void InitializeFields(){
}


/// <summary>
/// Binds this script object to variable v. When v compares equal to DBNull.Value under JScript
/// equality, the method returns after me is assigned and leaves jscObject unset. edvClient is
/// accepted but not used here.
/// </summary>
public __VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING( EDV.EDVServer.Variable v,   EDV.EDVServer.Client edvClient) {
	InitializeFields();
	// The assignment inside the test runs in every case, so base.me is always v when the
	// constructor returns.
	if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) return;
	// Back-link from the variable to this object, so the variable can reach its script handler.
	base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
}

/// <summary>
/// Runs the task queue once per call and always returns null. Exceptions from the variable or table
/// calls propagate to the caller after the finally block pops the frame. The three parameters
/// become frame slots 0 to 2, and the nested helpers depend on that order.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]public  override object ValueFromScript( EDV.EDVServer.Client edvClient,   EDV.EDVServer.Variable edvSender,   EDV.EDVServer.EDVJSData edvJSData) { 
	// Pushes a frame with 27 named slots (indices 0 to 26). The index given to each JSLocalField
	// is the one localVars is filled at below. The nested helpers read the client at 0 and the
	// call data at 2, so these positions must not move.
	Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "edvcodelinked", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,3 ), new Microsoft.JScript.JSLocalField( "edvar", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,4 ), new Microsoft.JScript.JSLocalField( "edvarlinked", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,5 ), new Microsoft.JScript.JSLocalField( "edvarvalue", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,6 ), new Microsoft.JScript.JSLocalField( "edvarvalueserialized", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,7 ), new Microsoft.JScript.JSLocalField( "edvarname", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,8 ), new Microsoft.JScript.JSLocalField( "edvnew", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,9 ), new Microsoft.JScript.JSLocalField( "edvcode", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,10 ), new Microsoft.JScript.JSLocalField( "edvDebugPause", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,11 ), new Microsoft.JScript.JSLocalField( "session", typeof( System.Object ).TypeHandle,12 ), new Microsoft.JScript.JSLocalField( "arguments", typeof( System.Object ).TypeHandle,13 ), new Microsoft.JScript.JSLocalField( "lDataTable", typeof( System.Object ).TypeHandle,14 ), new Microsoft.JScript.JSLocalField( "lRows", typeof( System.Object ).TypeHandle,15 ), new Microsoft.JScript.JSLocalField( "lVarWaiting", typeof( System.Object ).TypeHandle,16 ), new Microsoft.JScript.JSLocalField( "lVarStepByStep", typeof( System.Object ).TypeHandle,17 ), new Microsoft.JScript.JSLocalField( "lVarPause", typeof( System.Object ).TypeHandle,18 ), new Microsoft.JScript.JSLocalField( "lVarPlaying", typeof( System.Object ).TypeHandle,19 ), new Microsoft.JScript.JSLocalField( "lRootDomain", typeof( System.Object ).TypeHandle,20 ), new Microsoft.JScript.JSLocalField( "lRow", typeof( System.Object ).TypeHandle,21 ), new Microsoft.JScript.JSLocalField( "lScript", typeof( System.Object ).TypeHandle,22 ), new Microsoft.JScript.JSLocalField( "lName", typeof( System.Object ).TypeHandle,23 ), new Microsoft.JScript.JSLocalField( "lVar", typeof( System.Object ).TypeHandle,24 ), new Microsoft.JScript.JSLocalField( "lWaitingScript", typeof( System.Object ).TypeHandle,25 ), new Microsoft.JScript.JSLocalField( "return value", typeof( System.Object ).TypeHandle,26 ) }, ((Microsoft.JScript.INeedEngine)this).GetEngine());
	// Everything after the push runs inside try, so the frame is popped even if a task fails.
	try  { 
		// Declares the script-callable edvcodelinked. It reads the value of variable pvarlink as a
		// string, appends psubvar, and runs edvcode on the joined name. For example, a value "A.B"
		// and psubvar ".C" run edvcode on "A.B.C".
		Microsoft.JScript.ScriptFunction edvcodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING).TypeHandle,@"edvcodelinked","edvcodelinked",  new System.String[]{@"pvarlink",@"psubvar"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField( "pvarlink", typeof( System.String ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "psubvar", typeof( System.String ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "return value", typeof( System.Object ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle,3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4 ) }, false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, "+
"edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());

		// Declares the script-callable edvar. When edvSender is given it indexes the sender by
		// varName. Otherwise it looks the name up on the server with this call's client and data.
		Microsoft.JScript.ScriptFunction edvar=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING).TypeHandle,@"edvar","edvar",  new System.String[]{@"varName",@"edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField( "varName", typeof( System.String ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle,3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4 ) }, false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IV"+
"ariable {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());

		// Declares edvarlinked, a two-step lookup. The value of varLinkName, read as a string, is
		// itself the name of the variable returned.
		Microsoft.JScript.ScriptFunction edvarlinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING).TypeHandle,@"edvarlinked","edvarlinked",  new System.String[]{@"varLinkName"}, new Microsoft.JScript.JSLocalField[1+1+1+1] { new Microsoft.JScript.JSLocalField( "varLinkName", typeof( System.String ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle,3 ) }, false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());

		// Declares edvarvalue, which returns only the Value of the named variable rather than the
		// variable object.
		Microsoft.JScript.ScriptFunction edvarvalue=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING).TypeHandle,@"edvarvalue","edvarvalue",  new System.String[]{@"varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField( "varName", typeof( System.String ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "return value", typeof( System.Object ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle,3 ) }, false,false,"function edvarvalue(varName : String) {\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());

		// Declares edvarvalueserialized, which returns ValueSerialized except when that value is
		// an array, in which case it returns null.
		Microsoft.JScript.ScriptFunction edvarvalueserialized=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING).TypeHandle,@"edvarvalueserialized","edvarvalueserialized",  new System.String[]{@"varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField( "varName", typeof( System.String ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "value", typeof( System.Object ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "return value", typeof( System.Object ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle,3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4 ) }, false,false,"function edvarvalueserialized(varName : String)\t{\r\n" +
"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;"+
"\r\n" +
"\t\t\t\tif (value.GetType().IsArray)\r\n" +
"\t\t\t\t\treturn null;\r\n" +
"\t\t\t\treturn value;\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());

		// Declares edvarname, which resolves a variable the same way edvar does but returns only
		// its Name.
		Microsoft.JScript.ScriptFunction edvarname=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING).TypeHandle,@"edvarname","edvarname",  new System.String[]{@"varName",@"edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField( "varName", typeof( System.String ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "return value", typeof( System.String ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle,3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4 ) }, false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : "+
""+
"String {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());

		// Declares edvnew. Without newName it builds a variable from the model source. With
		// newName, the client clones that variable under the new name. Its slot list has no
		// edvJSData entry because it never reads one.
		Microsoft.JScript.ScriptFunction edvnew=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING).TypeHandle,@"edvnew","edvnew",  new System.String[]{@"source",@"newName"}, new Microsoft.JScript.JSLocalField[1+1+1+1] { new Microsoft.JScript.JSLocalField( "source", typeof( System.Object ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "newName", typeof( System.String ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle,3 ) }, false,false,"function edvnew(source, newName : String) : IVariable {\r\n" +
"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());

		// Declares edvcode. When args is undefined the current call data is passed on. Otherwise a
		// new EDVJSData is built from args.
		Microsoft.JScript.ScriptFunction edvcode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING).TypeHandle,@"edvcode","edvcode",  new System.String[]{@"pvar",@"args"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField( "pvar", typeof( System.Object ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "args", typeof( System.Object ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "return value", typeof( System.Object ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle,3 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4 ) }, false,false,"function edvcode(pvar : Object, args) : Object {\r\n" +
"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData " +
":"+
" new EDVJSData(args));\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());

		// Declares edvDebugPause, which loops while the debugger returns text to evaluate. Each
		// result, or an "Error : " message, becomes localValues for the next pause.
		Microsoft.JScript.ScriptFunction edvDebugPause=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_FTP_TASKS_PLAY_ONCHANGING).TypeHandle,@"edvDebugPause","edvDebugPause",  new System.String[]{@"line",@"localValues",@"thisObject"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField( "line", typeof( System.Int32 ).TypeHandle,0 ), new Microsoft.JScript.JSLocalField( "localValues", typeof( System.Object ).TypeHandle,1 ), new Microsoft.JScript.JSLocalField( "thisObject", typeof( System.Object ).TypeHandle,2 ), new Microsoft.JScript.JSLocalField( "toEval", typeof( System.String ).TypeHandle,3 ), new Microsoft.JScript.JSLocalField( "msg:227", typeof( System.Object ).TypeHandle,4 ), new Microsoft.JScript.JSLocalField( "return value", typeof( System.Object ).TypeHandle,5 ), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle,6 ) }, true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : "+
"void {\r\n" +
"\t\t\t\tvar toEval : String;\r\n" +
"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData =="+
" null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());

		// Same engine the frame was pushed on; every late-bound helper below takes it.
		Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		object session;
		// session is the client's jsObject, or null when the client compares equal to
		// DBNull.Value.
		if (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))
			session = edvClient.jsObject ;
		else session = null;
		object arguments;
		// arguments are the call data's Arguments, or null under the same DBNull test.
		if (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))
			arguments = edvJSData.Arguments ;
		else arguments = null;

		// The top of the engine's script object stack is the frame pushed at the start of this
		// method, so these are its slots.
		object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		// Slots 0 and 2 are read back by every nested helper through the parent of its own
		// activation, so they must be filled before any helper can run.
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

		// Entry test, with each flag read fresh from the server. It starts a run when PLAY is
		// true. It resumes a run when PLAYING is true and either WAITING is changing and now
		// false, or PAUSE is changing and now false. Example: PLAY false, PLAYING true, WAITING
		// Changing true and Value false gives true, so the queue continues after a wait ends.
		if (IsTrue(GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.PLAY", edvClient, edvJSData), "Value", engine))
			|| (IsTrue(GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING", edvClient, edvJSData), "Value", engine))
				&& ((IsTrue(GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.WAITING", edvClient, edvJSData), "Changing", engine))
						&& !IsTrue(GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.WAITING", edvClient, edvJSData), "Value", engine)))
					|| (IsTrue(GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.PAUSE", edvClient, edvJSData), "Changing", engine))
						&& !IsTrue(GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.PAUSE", edvClient, edvJSData), "Value", engine)))))) {
			// lDataTable is the value of the TASKS variable. lRows is its row collection, read and
			// changed in place through late binding.
			object lDataTable = GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS", edvClient, edvJSData), "Value", engine);
			object lRows = GetMember(lDataTable, "Rows", engine);
			// An empty queue goes to the else branch, which sets PLAYING false without touching
			// WAITING or PAUSE.
			if (Microsoft.JScript.Convert.ToNumber(GetMember(lRows, "Count", engine)) > 0) {
				// The control variables are fetched once, and the loop rereads their Value on each
				// pass. A change made elsewhere to WAITING or PLAYING is therefore seen at the
				// next loop test.
				object lVarWaiting = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.WAITING", edvClient, edvJSData);
				object lVarStepByStep = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.STEPBYSTEP", edvClient, edvJSData);
				object lVarPause = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.PAUSE", edvClient, edvJSData);
				object lVarPlaying = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING", edvClient, edvJSData);
				// Prefix added to row variable names that do not start with a dot.
				object lRootDomain = GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.ROOTDOMAIN", edvClient, edvJSData), "Value", engine);
				// PLAYING is set true before the first row, so the loop's PLAYING test holds
				// unless a task or another handler clears it.
				SetMember(lVarPlaying, "Value", true, engine);
				// Body runs at least once. It repeats while rows remain, WAITING is false and
				// PLAYING is true. A missing variable and step-by-step mode leave by break
				// instead.
				do
				{ 
					// Called at the start of every pass, before row 0 is read.
					CallMember(lDataTable, "AcceptChanges", new object[0], engine);
					// Reports the count before this pass removes its row. With three queued rows
					// it shows "Lignes : 3".
					EDV.EDVServer.edvServer.Info = "Lignes : " + Microsoft.JScript.Convert.ToString(GetMember(lRows, "Count", engine), true);
					// The first row is always taken, so rows run in table order.
					object lRow = GetItem(lRows, 0, engine);
					object lScript = GetItem(lRow, "Script", engine);
					// A non-empty Script is put on WAITING at once. It stays there when Value is
					// set true below, and is replaced by WaitingScript or cleared afterwards.
					// After a missing-variable break it stays on WAITING.
					if (!Microsoft.JScript.Equality.JScriptEquals(lScript, System.DBNull.Value) && !Microsoft.JScript.Equality.JScriptEquals(lScript, "")) SetMember(lVarWaiting, "Script", lScript, engine);
					// An empty Variable cell skips the write, but the row is still removed and its
					// WaitingScript still applied.
					object lName = GetItem(lRow, "Variable", engine);
					if (!String.IsNullOrEmpty(Microsoft.JScript.Convert.ToString(lName, true))) {
						// Relative names are joined to the root with JScript +, and no separator
						// is added. Root ".A.B." and name "X" give ".A.B.X".
						if (!IsTrue(CallMember(lName, "StartsWith", new object[] { "." }, engine)))
							lName = new Microsoft.JScript.Plus().EvaluatePlus(lRootDomain, lName);
						// VariableExists fills this by reference.
						EDV.EDVInterfaces.IVariable lVar = null;
						// Writes the row's Value cell into the named variable through the client.
						if (edvClient.VariableExists(Microsoft.JScript.Convert.ToString(lName, true), ref lVar))
							edvClient.Variable(Microsoft.JScript.Convert.ToString(lName, true)).Value = GetItem(lRow, "Value", engine);
						else {
							// Unknown variable: the error names it, PLAYING becomes false and the
							// loop ends. Remove has not run yet, so the row stays first in the
							// queue. Because PLAYING is already false, the check after the loop
							// changes nothing.
							EDV.EDVServer.edvServer.Error = "Exécution des tâches : La variable " + Microsoft.JScript.Convert.ToString(lName, true) + " n'existe pas.";
							SetMember(lVarPlaying, "Value", false, engine);
							break;
						}
					}
					// Read before the row is removed from the collection.
					object lWaitingScript = GetItem(lRow, "WaitingScript", engine);
					// Dequeues the row. Count drops by one before the loop condition is tested.
					CallMember(lRows, "Remove", new object[] { lRow }, engine);
					// A non-empty WaitingScript sets WAITING true, which ends the loop. The entry
					// test resumes the queue when WAITING later changes back to false while
					// PLAYING is still true.
					if (!String.IsNullOrEmpty(Microsoft.JScript.Convert.ToString(lWaitingScript, true)))
					{
						// Asynchrone is false while Value is set true and the script is assigned,
						// and it is switched back to true only after both steps.
						SetMember(lVarWaiting, "Asynchrone", false, engine);
						SetMember(lVarWaiting, "Value", true, engine);
						SetMember(lVarWaiting, "Script", lWaitingScript, engine);
						SetMember(lVarWaiting, "Asynchrone", true, engine);
					}
					else
					{
						// No wait for this row: the script is cleared and Asynchrone turned off
						// before Value goes false, so the loop goes on to the next row.
						SetMember(lVarWaiting, "Script", "", engine);
						SetMember(lVarWaiting, "Asynchrone", false, engine);
						SetMember(lVarWaiting, "Value", false, engine);
					}
					// Step-by-step mode runs exactly one row, then sets PAUSE and leaves. Clearing
					// PAUSE while PLAYING is true passes the entry test and runs the next row.
					if (IsTrue(GetMember(lVarStepByStep, "Value", engine)))
					{
						SetMember(lVarPause, "Value", true, engine);
						break;
					}
				}
				while (Microsoft.JScript.Convert.ToNumber(GetMember(lRows, "Count", engine)) > 0 && !IsTrue(GetMember(lVarWaiting, "Value", engine)) && IsTrue(GetMember(lVarPlaying, "Value", engine)));
				// PLAYING is cleared only when the queue is empty and no wait is pending. If the
				// last row started a wait, PLAYING stays true. When WAITING then changes to false,
				// the entry test passes, Count is 0, and the else branch clears PLAYING.
				if (Microsoft.JScript.Equality.JScriptEquals(GetMember(lRows, "Count", engine), 0) && !IsTrue(GetMember(lVarWaiting, "Value", engine)))
					SetMember(lVarPlaying, "Value", false, engine);
			}
			else
				SetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.PLAYING", edvClient, edvJSData), "Value", false, engine);
		}
	 }
	finally
	 { 
		((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
	}
	// Reached after the finally block; this handler never returns a value.
	return null;
}

/// <summary>
/// JScript truthiness. For example, false, 0, "" and null all give false, so a flag that is still
/// null reads as off.
/// </summary>
private static bool IsTrue(object value) {
	return Microsoft.JScript.Convert.ToBoolean(value, true);
}

/// <summary>
/// Reads a member by name at run time, so it works for whatever object a variable or row holds.
/// </summary>
private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
	Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
	binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
	return binding.GetNonMissingValue();
}

/// <summary>
/// Writes a member by name at run time, with the same binding as GetMember.
/// </summary>
private static void SetMember(object target, string name, object value, Microsoft.JScript.Vsa.VsaEngine engine) {
	Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
	binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
	binding.SetValue(value);
}

/// <summary>
/// Calls a method by name with the given arguments. An empty array is passed for methods without
/// parameters.
/// </summary>
private static object CallMember(object target, string name, object[] args, Microsoft.JScript.Vsa.VsaEngine engine) {
	Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
	binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
	return binding.Call(args, false, false, engine);
}

/// <summary>
/// Indexer access such as row["Script"] or rows[0]. It takes the default this object from the top
/// of the engine's script stack, so it must run while this class's frame is pushed.
/// </summary>
private static object GetItem(object target, object key, Microsoft.JScript.Vsa.VsaEngine engine) {
	object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
	return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] { key }, false, true, engine);
}

/// <summary>
/// Script-side body of edvcodelinked. The parent of the engine's top scope is the frame
/// ValueFromScript pushed, and the client and call data come from its slots 0 and 2. The helper
/// resolves pvarlink, turns its Value into text through a late-bound ToString, appends psubvar and
/// runs edvcode on the result. Both slots are written back unchanged before it returns.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public  System.Object edvcodelinked(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String pvarlink,System.String psubvar) { 
	Microsoft.JScript.ScriptObject tmpContainer1;
	tmpContainer1=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack6 = ((Microsoft.JScript.StackFrame)(object)tmpContainer1).localVars;
	System.Object x8;
	EDV.EDVServer.Client d10 = (EDV.EDVServer.Client )runtimeStack6[0];
	EDV.EDVServer.EDVJSData j12 = (EDV.EDVServer.EDVJSData )runtimeStack6[2];
	System.Object tmp13;
	tmp13=tmpContainer1.GetParent();
	// ToString is bound late, so any value type the variable holds is turned into text.
	Microsoft.JScript.LateBinding td19 = new Microsoft.JScript.LateBinding(@"ToString");
	td19.obj=(Microsoft.JScript.Convert.ToObject((  EDV.EDVServer.edvServer.edvar(pvarlink, d10, j12).Value), v));
	// Plain concatenation: value "A.B" plus psubvar ".C" runs edvcode on "A.B.C" with the same
	// client and data.
	x8 = EDV.EDVServer.edvServer.edvcode((System.Object)(Microsoft.JScript.Convert.ToString(td19.Call(new System.Object[0] { }, false,false,v), true) + psubvar), d10, j12);
	Microsoft.JScript.ScriptObject tmpContainer15;
	tmpContainer15=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack16 = ((Microsoft.JScript.StackFrame)(object)tmpContainer15).localVars;
	// Restores slots 0 and 2 of the enclosing frame from the local copies taken on entry.
	runtimeStack16[0]=d10;
	runtimeStack16[2]=j12;
	System.Object tmp17;
	tmp17=tmpContainer15.GetParent();
	return x8;
}



/// <summary>
/// Script-side body of edvar. A non-null edvSender is indexed by varName. Otherwise the server
/// resolves the name with the client and data from frame slots 0 and 2. ValueFromScript calls the
/// server's edvar directly rather than this helper.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public  EDV.EDVInterfaces.IVariable edvar(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName,EDV.EDVServer.Variable edvSender) { 
	Microsoft.JScript.ScriptObject tmpContainer1;
	tmpContainer1=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack6 = ((Microsoft.JScript.StackFrame)(object)tmpContainer1).localVars;
	EDV.EDVInterfaces.IVariable x10;
	EDV.EDVServer.Client d12 = (EDV.EDVServer.Client )runtimeStack6[0];
	EDV.EDVServer.EDVJSData j14 = (EDV.EDVServer.EDVJSData )runtimeStack6[2];
	System.Object tmp15;
	tmp15=tmpContainer1.GetParent();
	// A null edvSender, which is what an omitted script argument arrives as, takes the server
	// lookup.
	if (!( (edvSender)  ==  null )) {
		x10 = (edvSender[varName]);
	}
	else {
		x10 = (  EDV.EDVServer.edvServer.edvar(varName, d12, j14));
	}
	Microsoft.JScript.ScriptObject tmpContainer17;
	tmpContainer17=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack18 = ((Microsoft.JScript.StackFrame)(object)tmpContainer17).localVars;
	runtimeStack18[0]=d12;
	runtimeStack18[2]=j14;
	System.Object tmp19;
	tmp19=tmpContainer17.GetParent();
	return x10;
}



/// <summary>
/// Script-side body of edvarlinked. If variable ".X" holds the text ".Y", the result is the
/// variable ".Y", resolved with the same client and data.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public  EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varLinkName) { 
	Microsoft.JScript.ScriptObject tmpContainer1;
	tmpContainer1=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack6 = ((Microsoft.JScript.StackFrame)(object)tmpContainer1).localVars;
	EDV.EDVInterfaces.IVariable x10;
	EDV.EDVServer.Client d12 = (EDV.EDVServer.Client )runtimeStack6[0];
	EDV.EDVServer.EDVJSData j14 = (EDV.EDVServer.EDVJSData )runtimeStack6[2];
	System.Object tmp15;
	tmp15=tmpContainer1.GetParent();
	Microsoft.JScript.LateBinding td19 = new Microsoft.JScript.LateBinding(@"ToString");
	td19.obj=(Microsoft.JScript.Convert.ToObject((  EDV.EDVServer.edvServer.edvar(varLinkName, d12, j14).Value), v));
	x10 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(td19.Call(new System.Object[0] { }, false,false,v), true), d12, j14);
	Microsoft.JScript.ScriptObject tmpContainer17;
	tmpContainer17=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack18 = ((Microsoft.JScript.StackFrame)(object)tmpContainer17).localVars;
	runtimeStack18[0]=d12;
	runtimeStack18[2]=j14;
	System.Object tmp19;
	tmp19=tmpContainer17.GetParent();
	return x10;
}



/// <summary>
/// Script-side body of edvarvalue. It returns the Value of the variable the server resolves, not
/// the variable itself.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public  System.Object edvarvalue(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName) { 
	Microsoft.JScript.ScriptObject tmpContainer1;
	tmpContainer1=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack6 = ((Microsoft.JScript.StackFrame)(object)tmpContainer1).localVars;
	System.Object x8;
	EDV.EDVServer.Client d10 = (EDV.EDVServer.Client )runtimeStack6[0];
	EDV.EDVServer.EDVJSData j12 = (EDV.EDVServer.EDVJSData )runtimeStack6[2];
	System.Object tmp13;
	tmp13=tmpContainer1.GetParent();
	x8 = (  EDV.EDVServer.edvServer.edvar(varName, d10, j12).Value);
	Microsoft.JScript.ScriptObject tmpContainer15;
	tmpContainer15=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack16 = ((Microsoft.JScript.StackFrame)(object)tmpContainer15).localVars;
	runtimeStack16[0]=d10;
	runtimeStack16[2]=j12;
	System.Object tmp17;
	tmp17=tmpContainer15.GetParent();
	return x8;
}



/// <summary>
/// Script-side body of edvarvalueserialized. It asks ValueSerialized for its run-time type through
/// late-bound GetType and IsArray. When IsArray is true it returns DBNull.Value, and otherwise the
/// serialized value as is.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public  System.Object edvarvalueserialized(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName) { 
	Microsoft.JScript.ScriptObject tmpContainer1;
	tmpContainer1=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack6 = ((Microsoft.JScript.StackFrame)(object)tmpContainer1).localVars;
	System.Object x10;
	EDV.EDVServer.Client d12 = (EDV.EDVServer.Client )runtimeStack6[0];
	EDV.EDVServer.EDVJSData j14 = (EDV.EDVServer.EDVJSData )runtimeStack6[2];
	System.Object tmp15;
	tmp15=tmpContainer1.GetParent();
	System.Object value = EDV.EDVServer.edvServer.edvar(varName, d12, j14).ValueSerialized;
	Microsoft.JScript.LateBinding td17 = new Microsoft.JScript.LateBinding("GetType");
	Microsoft.JScript.LateBinding td18 = new Microsoft.JScript.LateBinding("IsArray");
	td17.obj=(Microsoft.JScript.Convert.ToObject((  value), v));
	td18.obj=(Microsoft.JScript.Convert.ToObject((  td17.Call(new System.Object[0] { }, false,false,v)), v));
	if ((Microsoft.JScript.Convert.ToBoolean(td18.GetNonMissingValue(), true)))
		x10 = (  System.DBNull.Value);
	else
		x10 = (  value);
	Microsoft.JScript.ScriptObject tmpContainer27;
	tmpContainer27=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack28 = ((Microsoft.JScript.StackFrame)(object)tmpContainer27).localVars;
	runtimeStack28[0]=d12;
	runtimeStack28[2]=j14;
	System.Object tmp29;
	tmp29=tmpContainer27.GetParent();
	return x10;
}



/// <summary>
/// Script-side body of edvarname. It resolves like edvar and returns only the Name, so a
/// sender-relative name comes back as its full name.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public  System.String edvarname(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName,EDV.EDVServer.Variable edvSender) { 
	Microsoft.JScript.ScriptObject tmpContainer1;
	tmpContainer1=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack6 = ((Microsoft.JScript.StackFrame)(object)tmpContainer1).localVars;
	System.String x9;
	EDV.EDVServer.Client d11 = (EDV.EDVServer.Client )runtimeStack6[0];
	EDV.EDVServer.EDVJSData j13 = (EDV.EDVServer.EDVJSData )runtimeStack6[2];
	System.Object tmp14;
	tmp14=tmpContainer1.GetParent();
	if (!( (edvSender)  ==  null )) {
		x9 = edvSender[varName].Name;
	}
	else {
		x9 = EDV.EDVServer.edvServer.edvar(varName, d11, j13).Name;
	}
	Microsoft.JScript.ScriptObject tmpContainer18;
	tmpContainer18=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack19 = ((Microsoft.JScript.StackFrame)(object)tmpContainer18).localVars;
	runtimeStack19[0]=d11;
	runtimeStack19[2]=j13;
	System.Object tmp20;
	tmp20=tmpContainer18.GetParent();
	return x9;
}



/// <summary>
/// Script-side body of edvnew. Only frame slot 0, the client, is read and restored. A null newName
/// returns the variable built by Variable.FromModel. Otherwise the client clones that variable
/// under newName.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public  EDV.EDVInterfaces.IVariable edvnew(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.Object source,System.String newName) { 
	Microsoft.JScript.ScriptObject tmpContainer1;
	tmpContainer1=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack7 = ((Microsoft.JScript.StackFrame)(object)tmpContainer1).localVars;
	EDV.EDVInterfaces.IVariable x11;
	EDV.EDVServer.Client d13 = (EDV.EDVServer.Client )runtimeStack7[0];
	System.Object tmp15;
	tmp15=tmpContainer1.GetParent();
	if (((newName)  ==  null)) {
		x11 = (EDV.EDVServer.Variable.FromModel(source));
	}
	else {
		x11 = (  d13.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName));
	}
	Microsoft.JScript.ScriptObject tmpContainer19;
	tmpContainer19=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack20 = ((Microsoft.JScript.StackFrame)(object)tmpContainer19).localVars;
	runtimeStack20[0]=d13;
	System.Object tmp21;
	tmp21=tmpContainer19.GetParent();
	return x11;
}



/// <summary>
/// Script-side body of edvcode. A null args passes the current call data through. Any other args is
/// wrapped in a new EDVJSData, so the called code sees its own arguments.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public  System.Object edvcode(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.Object pvar,System.Object args) { 
	Microsoft.JScript.ScriptObject tmpContainer1;
	tmpContainer1=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack6 = ((Microsoft.JScript.StackFrame)(object)tmpContainer1).localVars;
	System.Object x9;
	EDV.EDVServer.Client d11 = (EDV.EDVServer.Client )runtimeStack6[0];
	EDV.EDVServer.EDVJSData j13 = (EDV.EDVServer.EDVJSData )runtimeStack6[2];
	System.Object tmp14;
	tmp14=tmpContainer1.GetParent();
	x9 = EDV.EDVServer.edvServer.edvcode(pvar, d11, (  (args)  ==  null ? j13 : (  new EDV.EDVServer.EDVJSData((  args))  ) ));
	Microsoft.JScript.ScriptObject tmpContainer18;
	tmpContainer18=v.ScriptObjectStackTop().GetParent();
	System.Object[] runtimeStack19 = ((Microsoft.JScript.StackFrame)(object)tmpContainer18).localVars;
	runtimeStack19[0]=d11;
	runtimeStack19[2]=j13;
	System.Object tmp20;
	tmp20=tmpContainer18.GetParent();
	return x9;
}



/// <summary>
/// Script-side body of edvDebugPause. It reads only slot 2 of the enclosing frame. It then loops:
/// EDVDebug.Pause returns text to evaluate, or null to finish. Each text is evaluated with this
/// method's locals copied into its own frame, so the text can read and change them. The result or
/// an error message becomes localValues for the next pause.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public  void edvDebugPause(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.Int32 line,System.Object localValues,System.Object thisObject) { 
	Microsoft.JScript.ScriptObject tmpContainer2;
	tmpContainer2=v.ScriptObjectStackTop().GetParent();
	// The call data from the enclosing frame; only its edvDebugId is used.
	EDV.EDVServer.EDVJSData j5 = (EDV.EDVServer.EDVJSData )((Microsoft.JScript.StackFrame)(object)tmpContainer2).localVars[2];
	System.Object tmp6;
	tmp6=tmpContainer2.GetParent();
	System.String toEval;
	System.Object msg = null;
	System.Object returnValue = null;
	// The debug id is 0 when the call data compares equal to DBNull.Value. A null or DBNull
	// thisObject is replaced by @this.
	while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(j5, System.DBNull.Value) ? j5.edvDebugId : 0), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null)
	{
		try
		{
			Microsoft.JScript.ScriptObject tmpContainer9;
			tmpContainer9=v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)tmpContainer9).localVars[2]=j5;
			System.Object tmp10;
			tmp10=tmpContainer9.GetParent();
			// Each local is copied into this method's own frame slots 0 to 6 just before
			// evaluation. Names the evaluated text uses are looked up there.
			System.Object[] runtimeStack14 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			runtimeStack14[0]=line;
			runtimeStack14[1]=localValues;
			runtimeStack14[2]=thisObject;
			runtimeStack14[3]=toEval;
			runtimeStack14[4]=msg;
			runtimeStack14[5]=returnValue;
			runtimeStack14[6]=j5;
			// Evaluates the debugger's text on the same engine, in the scope of this frame.
			System.Object result=Microsoft.JScript.Eval.JScriptEvaluate(toEval, (Microsoft.JScript.Vsa.VsaEngine)(v));
			Microsoft.JScript.ScriptObject tmpContainer18;
			tmpContainer18=v.ScriptObjectStackTop().GetParent();
			// Reads the call data back from the enclosing frame, then every local from its own
			// frame, so assignments made by the evaluated text are kept.
			j5 = (EDV.EDVServer.EDVJSData )((Microsoft.JScript.StackFrame)(object)tmpContainer18).localVars[2];
			System.Object tmp19;
			tmp19=tmpContainer18.GetParent();
			System.Object[] runtimeStack22 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			line = ((int) Microsoft.JScript.Convert.Coerce2(runtimeStack22[0], System.TypeCode.Int32, false));
			localValues=runtimeStack22[1];
			thisObject=runtimeStack22[2];
			toEval = (Microsoft.JScript.Convert.ToString(runtimeStack22[3], true));
			msg=runtimeStack22[4];
			returnValue=runtimeStack22[5];
			j5 = (EDV.EDVServer.EDVJSData )runtimeStack22[6];
			// The evaluation result is what the next Pause call receives as localValues.
			localValues=result;
		}
		catch (System.Exception e)
		{
			// Any exception is turned into a JScript value and sent to the next Pause as "Error :
			// " followed by its text, and the loop goes on.
			msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
			localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
		}
	}
	// After the loop, the call data goes back to slot 2 of the enclosing frame and the locals go
	// back to this frame.
	Microsoft.JScript.ScriptObject tmpContainer28;
	tmpContainer28=v.ScriptObjectStackTop().GetParent();
	((Microsoft.JScript.StackFrame)(object)tmpContainer28).localVars[2]=j5;
	System.Object tmp29;
	tmp29=tmpContainer28.GetParent();
	System.Object[] runtimeStack30 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
	runtimeStack30[0]=line;
	runtimeStack30[1]=localValues;
	runtimeStack30[2]=thisObject;
	runtimeStack30[3]=toEval;
	runtimeStack30[4]=msg;
	runtimeStack30[5]=returnValue;
	runtimeStack30[6]=j5;
}



 }
}
