/*
 * Runs the script held in _edvjsc_source as a handler tied to one server variable. When the import
 * UNZIP flag variable is changing and its value is truthy, it reads a path from the
 * UNZIP.DESTINATION variable. If that directory exists, it calls a library delete routine on it;
 * otherwise it creates the directory. The constructor links the variable to this object, and
 * ValueFromScript runs the logic inside a JScript stack frame with sixteen local slots, which it
 * shares with the nested helper functions ini through inq. Before each outward call the C# locals
 * are copied into that frame, and afterwards they are read back, so helpers that read or rewrite
 * edvClient and edvJSData in the caller's frame stay in step.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

/// <summary>
/// Script object that a server variable points to through its jscObject field; the server invokes
/// the variable's script logic through the ValueFromScript override. Each nested script function
/// declared inside that method resolves to one of the static methods ini through inq of this same
/// type, by the method name given in its declaration.
/// </summary>
[Serializable]
public class __VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING : JSCVariable
{
	/// <summary>
	/// Script text whose logic ValueFromScript carries out step by step: a truthiness test on
	/// Changing and Value of the flag variable, a Directory.Exists branch on the destination path,
	/// and either the library delete call or Directory.CreateDirectory. Keep this text and the
	/// method body in agreement when changing either one.
	/// </summary>
	public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.UNZIP\").Changing && edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.UNZIP\").Value) {\r\n\tvar dir = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.UNZIP.DESTINATION\").Value;\r\n\tif(Directory.Exists(dir)){\r\n\t\tedvarvalue(\".{Library}.EDV.Type.Directory.Delete\")(dir, true, edvClient, true);\r\n\t}\r\n\telse\r\n\t\tDirectory.CreateDirectory(dir);\r\n}\r\n";
	/// <summary>
	/// Constant stored beside the source; no member of this class reads it.
	/// </summary>
	public const double _edvjsc_time = 1.8331867016682679E+21;
	/// <summary>
	/// Static value stored beside the source; no member of this class reads it.
	/// </summary>
	public static int _edvjsc_line = 42850;

	/// <summary>
	/// Called first by the constructor and has an empty body, so it adds no setup before the
	/// variable link.
	/// </summary>
	private void inh()
	{

	}
	/// <summary>
	/// Links the given server variable to this script object. The edvClient argument is not used
	/// here.
	/// </summary>
	public __VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient)
	{
		// Runs before the null test, so it also runs when v is null.
		inh();
		// Stores v in me before testing it. JScript equality against DBNull.Value is the script's
		// null comparison, so a null variable ends construction early and no jscObject link is
		// made.
		if(global::Microsoft.JScript.Equality.JScriptEquals(this.me = v, global::System.DBNull.Value)) return;
		// Back-reference from the variable to this object. After this assignment the variable can
		// reach its script logic.
		this.me.jscObject = this;

	}
	/// <summary>
	/// HasStackFrame marks that the method keeps its locals in a JScript StackFrame rather than
	/// only in C# locals. The nested helpers depend on that frame, because they find edvClient and
	/// edvJSData in it.
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override object ValueFromScript(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData)
	{
		// Pushes the frame with a fixed slot layout. Slot 0 holds edvClient, 1 edvSender, 2
		// edvJSData, 3 to 11 hold the nine helper functions, 12 session, 13 arguments, 14 dir and
		// 15 the return value. Every localVars write and read below, and the [0] and [2] reads in
		// the helpers, rely on these exact indices. Reordering this array without changing all of
		// them would hand a helper the wrong object, for example a Variable cast to Client.
		global::Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("edvSender", typeof (global::EDV.EDVServer.Variable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvcodelinked", typeof (global::Microsoft.JScript.ScriptFunction).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvar", typeof (global::Microsoft.JScript.ScriptFunction).TypeHandle, 4), new global::Microsoft.JScript.JSLocalField("edvarlinked", typeof (global::Microsoft.JScript.ScriptFunction).TypeHandle, 5), new global::Microsoft.JScript.JSLocalField("edvarvalue", typeof (global::Microsoft.JScript.ScriptFunction).TypeHandle, 6), new global::Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof (global::Microsoft.JScript.ScriptFunction).TypeHandle, 7), new global::Microsoft.JScript.JSLocalField("edvarname", typeof (global::Microsoft.JScript.ScriptFunction).TypeHandle, 8), new global::Microsoft.JScript.JSLocalField("edvnew", typeof (global::Microsoft.JScript.ScriptFunction).TypeHandle, 9), new global::Microsoft.JScript.JSLocalField("edvcode", typeof (global::Microsoft.JScript.ScriptFunction).TypeHandle, 10), new global::Microsoft.JScript.JSLocalField("edvDebugPause", typeof (global::Microsoft.JScript.ScriptFunction).TypeHandle, 11), new global::Microsoft.JScript.JSLocalField("session", typeof (object).TypeHandle, 12), new global::Microsoft.JScript.JSLocalField("arguments", typeof (object).TypeHandle, 13), new global::Microsoft.JScript.JSLocalField("dir", typeof (object).TypeHandle, 14), new global::Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 15)}, ((global::Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// C# copies of the script locals that have no parameter of their own. They are kept in
		// step with slots 12 to 15 of the frame.
		object session = default(object), arguments = default(object), dir = default(object), returnValue = default(object);
		// The finally block pops the frame pushed above on every exit, including when a variable
		// lookup or a directory call throws. This keeps the engine's script object stack balanced.
		try
		{
			// Nine script-function locals, each bound below to one of the static helpers. All nine
			// go into frame slots 3 to 11 before every call, even though this script only calls
			// edvar and edvarvalue.
			global::Microsoft.JScript.ScriptFunction edvcodelinked;
			global::Microsoft.JScript.ScriptFunction edvar;
			global::Microsoft.JScript.ScriptFunction edvarlinked;
			global::Microsoft.JScript.ScriptFunction edvarvalue;
			global::Microsoft.JScript.ScriptFunction edvarvalueserialized;
			global::Microsoft.JScript.ScriptFunction edvarname;
			global::Microsoft.JScript.ScriptFunction edvnew;
			global::Microsoft.JScript.ScriptFunction edvcode;
			global::Microsoft.JScript.ScriptFunction edvDebugPause;
			// Binds the script name edvcodelinked to the static method ini on this type, with its
			// parameter names, local layout and script text. The remaining declarations follow the
			// same pattern, pairing edvar with inj, edvarlinked with ink, edvarvalue with inl,
			// edvarvalueserialized with inm, edvarname with inn, edvnew with ino, edvcode with inp
			// and edvDebugPause with inq.
			edvcodelinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration
			(
				typeof (global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING).TypeHandle, 
				"edvcodelinked", 
				"ini", 
				new string[] {"pvarlink", "psubvar"}, 
				new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("pvarlink", typeof (string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("psubvar", typeof (string).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
				null, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			// Script function used three times below: twice for the UNZIP variable and once for
			// its DESTINATION variable.
			edvar = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration
			(
				typeof (global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING).TypeHandle, 
				"edvar", 
				"inj", 
				new string[] {"varName", "edvSender"}, 
				new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("edvSender", typeof (global::EDV.EDVServer.Variable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof (global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
				null, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			edvarlinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration
			(
				typeof (global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING).TypeHandle, 
				"edvarlinked", 
				"ink", 
				new string[] {"varLinkName"}, 
				new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("varLinkName", typeof (string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("return value", typeof (global::EDV.EDVInterfaces.IVariable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
				false, 
				false, 
				"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
				null, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			// Script function used once below to fetch the library delete routine as a value that
			// can then be called.
			edvarvalue = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration
			(
				typeof (global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING).TypeHandle, 
				"edvarvalue", 
				"inl", 
				new string[] {"varName"}, 
				new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
				false, 
				false, 
				"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
				null, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			edvarvalueserialized = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration
			(
				typeof (global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING).TypeHandle, 
				"edvarvalueserialized", 
				"inm", 
				new string[] {"varName"}, 
				new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("value", typeof (object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
				null, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			edvarname = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration
			(
				typeof (global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING).TypeHandle, 
				"edvarname", 
				"inn", 
				new string[] {"varName", "edvSender"}, 
				new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("edvSender", typeof (global::EDV.EDVServer.Variable).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof (string).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
				null, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			edvnew = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration
			(
				typeof (global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING).TypeHandle, 
				"edvnew", 
				"ino", 
				new string[] {"source", "newName"}, 
				new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("source", typeof (object).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("newName", typeof (string).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof (global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3)}, 
				false, 
				false, 
				"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
				null, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			edvcode = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration
			(
				typeof (global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING).TypeHandle, 
				"edvcode", 
				"inp", 
				new string[] {"pvar", "args"}, 
				new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("pvar", typeof (object).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("args", typeof (object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
				false, 
				false, 
				"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
				null, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			// Unlike the other declarations, the first boolean flag is true here, and inq carries
			// the HasStackFrame attribute. Its locals live in a frame, so text passed to eval
			// while paused can read and change them.
			edvDebugPause = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration
			(
				typeof (global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_UNZIP_ONCHECKING).TypeHandle, 
				"edvDebugPause", 
				"inq", 
				new string[] {"line", "localValues", "thisObject"}, 
				new global::Microsoft.JScript.JSLocalField[] {new global::Microsoft.JScript.JSLocalField("line", typeof (int).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("localValues", typeof (object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("thisObject", typeof (object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("toEval", typeof (string).TypeHandle, 3), new global::Microsoft.JScript.JSLocalField("msg:571", typeof (object).TypeHandle, 4), new global::Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, 5), new global::Microsoft.JScript.JSLocalField("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
				true, 
				false, 
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
				null, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			// One late binding per property read in the script. Each resolves its member by name
			// at run time on whatever object is later placed in its obj field.
			global::Microsoft.JScript.LateBinding changingBinding = new global::Microsoft.JScript.LateBinding("Changing");
			global::Microsoft.JScript.LateBinding unzipValueBinding = new global::Microsoft.JScript.LateBinding("Value");
			global::Microsoft.JScript.LateBinding destinationValueBinding = new global::Microsoft.JScript.LateBinding("Value");
			// session is the client's jsObject when a client is present, and stays null otherwise.
			// The test uses JScript equality, so DBNull.Value and null both count as absent.
			session = !global::Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? edvClient.jsObject : default(object);
			// arguments comes from edvJSData.Arguments in the same way, and stays null when no
			// script data is passed.
			arguments = !global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.Arguments : default(object);
			// Copies every C# local into the current frame before calling out. Any helper that
			// reads the caller's frame then sees the current edvClient and edvJSData. This same
			// store, call and reload pattern surrounds every outward call below.
			object[] localsBeforeUnzip = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
			localsBeforeUnzip[0] = edvClient;
			localsBeforeUnzip[1] = edvSender;
			localsBeforeUnzip[2] = edvJSData;
			localsBeforeUnzip[3] = edvcodelinked;
			localsBeforeUnzip[4] = edvar;
			localsBeforeUnzip[5] = edvarlinked;
			localsBeforeUnzip[6] = edvarvalue;
			localsBeforeUnzip[7] = edvarvalueserialized;
			localsBeforeUnzip[8] = edvarname;
			localsBeforeUnzip[9] = edvnew;
			localsBeforeUnzip[10] = edvcode;
			localsBeforeUnzip[11] = edvDebugPause;
			localsBeforeUnzip[12] = session;
			localsBeforeUnzip[13] = arguments;
			localsBeforeUnzip[14] = dir;
			localsBeforeUnzip[15] = returnValue;
			// Calls edvar with the current script object as this and only the variable name. The
			// edvSender parameter is left unset, so inj falls back to edvServer.edvar with the
			// frame's client and data.
			object unzipVariable = global::Microsoft.JScript.LateBinding.CallValue
			(
				((global::Microsoft.JScript.IActivationObject)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), 
				edvar, 
				new object[] {".{VELDETEC}.SYSTEM.DB.IMPORT.UNZIP"}, 
				false, 
				false, 
				((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
			);
			// Reads the frame back after the call, because the helper writes edvClient and
			// edvJSData into slots 0 and 2 of this frame. Slots 3 to 11 are not reloaded, since
			// nothing here reassigns the helper functions.
			object[] localsAfterUnzip = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (global::EDV.EDVServer.Client)localsAfterUnzip[0];
			edvSender = (global::EDV.EDVServer.Variable)localsAfterUnzip[1];
			edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterUnzip[2];
			session = localsAfterUnzip[12];
			arguments = localsAfterUnzip[13];
			dir = localsAfterUnzip[14];
			returnValue = localsAfterUnzip[15];
			// Converts the returned variable to a script object so the late binding can look up
			// Changing on it.
			changingBinding.obj = global::Microsoft.JScript.Convert.ToObject(unzipVariable, ((global::Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// JScript truthiness applies. For example, a Changing of false, 0, null or an empty
			// string skips the whole block. As in the script's && expression, Value is only
			// fetched when Changing is truthy.
			if(global::Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
			{
				object[] localsBeforeUnzipValue = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
				localsBeforeUnzipValue[0] = edvClient;
				localsBeforeUnzipValue[1] = edvSender;
				localsBeforeUnzipValue[2] = edvJSData;
				localsBeforeUnzipValue[3] = edvcodelinked;
				localsBeforeUnzipValue[4] = edvar;
				localsBeforeUnzipValue[5] = edvarlinked;
				localsBeforeUnzipValue[6] = edvarvalue;
				localsBeforeUnzipValue[7] = edvarvalueserialized;
				localsBeforeUnzipValue[8] = edvarname;
				localsBeforeUnzipValue[9] = edvnew;
				localsBeforeUnzipValue[10] = edvcode;
				localsBeforeUnzipValue[11] = edvDebugPause;
				localsBeforeUnzipValue[12] = session;
				localsBeforeUnzipValue[13] = arguments;
				localsBeforeUnzipValue[14] = dir;
				localsBeforeUnzipValue[15] = returnValue;
				// Looks the UNZIP variable up a second time, because the script calls edvar again
				// for the Value half of its condition rather than reusing the first result.
				object unzipVariableForValue = global::Microsoft.JScript.LateBinding.CallValue
				(
					((global::Microsoft.JScript.IActivationObject)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), 
					edvar, 
					new object[] {".{VELDETEC}.SYSTEM.DB.IMPORT.UNZIP"}, 
					false, 
					false, 
					((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
				);
				object[] localsAfterUnzipValue = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (global::EDV.EDVServer.Client)localsAfterUnzipValue[0];
				edvSender = (global::EDV.EDVServer.Variable)localsAfterUnzipValue[1];
				edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterUnzipValue[2];
				session = localsAfterUnzipValue[12];
				arguments = localsAfterUnzipValue[13];
				dir = localsAfterUnzipValue[14];
				returnValue = localsAfterUnzipValue[15];
				// Same truthiness rule for Value: only a truthy flag value leads on to the
				// directory work. A falsy value leaves dir unset and goes straight to the final
				// frame store.
				unzipValueBinding.obj = global::Microsoft.JScript.Convert.ToObject(unzipVariableForValue, ((global::Microsoft.JScript.INeedEngine)(this)).GetEngine());
				if(global::Microsoft.JScript.Convert.ToBoolean(unzipValueBinding.GetNonMissingValue(), true))
				{
					object[] localsBeforeDestination = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
					localsBeforeDestination[0] = edvClient;
					localsBeforeDestination[1] = edvSender;
					localsBeforeDestination[2] = edvJSData;
					localsBeforeDestination[3] = edvcodelinked;
					localsBeforeDestination[4] = edvar;
					localsBeforeDestination[5] = edvarlinked;
					localsBeforeDestination[6] = edvarvalue;
					localsBeforeDestination[7] = edvarvalueserialized;
					localsBeforeDestination[8] = edvarname;
					localsBeforeDestination[9] = edvnew;
					localsBeforeDestination[10] = edvcode;
					localsBeforeDestination[11] = edvDebugPause;
					localsBeforeDestination[12] = session;
					localsBeforeDestination[13] = arguments;
					localsBeforeDestination[14] = dir;
					localsBeforeDestination[15] = returnValue;
					// Fetches the DESTINATION variable, whose Value is taken as the directory
					// path.
					object destinationVariable = global::Microsoft.JScript.LateBinding.CallValue
					(
						((global::Microsoft.JScript.IActivationObject)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), 
						edvar, 
						new object[] {".{VELDETEC}.SYSTEM.DB.IMPORT.UNZIP.DESTINATION"}, 
						false, 
						false, 
						((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
					);
					object[] localsAfterDestination = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (global::EDV.EDVServer.Client)localsAfterDestination[0];
					edvSender = (global::EDV.EDVServer.Variable)localsAfterDestination[1];
					edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterDestination[2];
					session = localsAfterDestination[12];
					arguments = localsAfterDestination[13];
					dir = localsAfterDestination[14];
					returnValue = localsAfterDestination[15];
					destinationValueBinding.obj = global::Microsoft.JScript.Convert.ToObject(destinationVariable, ((global::Microsoft.JScript.INeedEngine)(this)).GetEngine());
					// dir keeps the raw Value object. It is turned into a string for
					// Directory.Exists and Directory.CreateDirectory, but is passed unconverted to
					// the delete routine.
					dir = destinationValueBinding.GetNonMissingValue();
					// Stores dir into slot 14 before the next step, so the frame reflects the
					// newly read path.
					object[] localsBeforeExists = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
					localsBeforeExists[0] = edvClient;
					localsBeforeExists[1] = edvSender;
					localsBeforeExists[2] = edvJSData;
					localsBeforeExists[3] = edvcodelinked;
					localsBeforeExists[4] = edvar;
					localsBeforeExists[5] = edvarlinked;
					localsBeforeExists[6] = edvarvalue;
					localsBeforeExists[7] = edvarvalueserialized;
					localsBeforeExists[8] = edvarname;
					localsBeforeExists[9] = edvnew;
					localsBeforeExists[10] = edvcode;
					localsBeforeExists[11] = edvDebugPause;
					localsBeforeExists[12] = session;
					localsBeforeExists[13] = arguments;
					localsBeforeExists[14] = dir;
					localsBeforeExists[15] = returnValue;
					// The path is converted with JScript string rules. Directory.Exists returns
					// false rather than throwing for a path it cannot use, so such a value falls
					// into the create branch.
					bool directoryExists = global::System.IO.Directory.Exists(global::Microsoft.JScript.Convert.ToString(dir, true));
					object[] localsAfterExists = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (global::EDV.EDVServer.Client)localsAfterExists[0];
					edvSender = (global::EDV.EDVServer.Variable)localsAfterExists[1];
					edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterExists[2];
					session = localsAfterExists[12];
					arguments = localsAfterExists[13];
					dir = localsAfterExists[14];
					returnValue = localsAfterExists[15];
					// An existing directory is handed to the library delete routine, and a missing
					// one is created. Neither branch does both, so this script does not recreate
					// the directory after the delete.
					if(directoryExists)
					{
						object[] localsBeforeScope = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
						localsBeforeScope[0] = edvClient;
						localsBeforeScope[1] = edvSender;
						localsBeforeScope[2] = edvJSData;
						localsBeforeScope[3] = edvcodelinked;
						localsBeforeScope[4] = edvar;
						localsBeforeScope[5] = edvarlinked;
						localsBeforeScope[6] = edvarvalue;
						localsBeforeScope[7] = edvarvalueserialized;
						localsBeforeScope[8] = edvarname;
						localsBeforeScope[9] = edvnew;
						localsBeforeScope[10] = edvcode;
						localsBeforeScope[11] = edvDebugPause;
						localsBeforeScope[12] = session;
						localsBeforeScope[13] = arguments;
						localsBeforeScope[14] = dir;
						localsBeforeScope[15] = returnValue;
						// Captures the global scope, which is passed as the this object when the
						// fetched delete function is called.
						global::Microsoft.JScript.GlobalScope globalScope = ((global::Microsoft.JScript.IActivationObject)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetGlobalScope();
						object[] localsBeforeDeleteLookup = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
						localsBeforeDeleteLookup[0] = edvClient;
						localsBeforeDeleteLookup[1] = edvSender;
						localsBeforeDeleteLookup[2] = edvJSData;
						localsBeforeDeleteLookup[3] = edvcodelinked;
						localsBeforeDeleteLookup[4] = edvar;
						localsBeforeDeleteLookup[5] = edvarlinked;
						localsBeforeDeleteLookup[6] = edvarvalue;
						localsBeforeDeleteLookup[7] = edvarvalueserialized;
						localsBeforeDeleteLookup[8] = edvarname;
						localsBeforeDeleteLookup[9] = edvnew;
						localsBeforeDeleteLookup[10] = edvcode;
						localsBeforeDeleteLookup[11] = edvDebugPause;
						localsBeforeDeleteLookup[12] = session;
						localsBeforeDeleteLookup[13] = arguments;
						localsBeforeDeleteLookup[14] = dir;
						localsBeforeDeleteLookup[15] = returnValue;
						// edvarvalue returns the Value of the library variable itself. That Value
						// must be something CallValue can invoke; this code does not check it
						// before the call.
						object deleteFunction = global::Microsoft.JScript.LateBinding.CallValue
						(
							((global::Microsoft.JScript.IActivationObject)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), 
							edvarvalue, 
							new object[] {".{Library}.EDV.Type.Directory.Delete"}, 
							false, 
							false, 
							((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
						);
						object[] localsAfterDeleteLookup = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)localsAfterDeleteLookup[0];
						edvSender = (global::EDV.EDVServer.Variable)localsAfterDeleteLookup[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterDeleteLookup[2];
						session = localsAfterDeleteLookup[12];
						arguments = localsAfterDeleteLookup[13];
						dir = localsAfterDeleteLookup[14];
						returnValue = localsAfterDeleteLookup[15];
						// Calls the library routine with four arguments in the script's order: the
						// path, true, the current client and true. Any result is discarded, and an
						// exception leaves through the finally block.
						global::Microsoft.JScript.LateBinding.CallValue
						(
							globalScope, 
							deleteFunction, 
							new object[] {dir, true, edvClient, true}, 
							false, 
							false, 
							((global::Microsoft.JScript.INeedEngine)(this)).GetEngine()
						);
						// Reloads the frame after the library call, in case that code changed any
						// of the shared slots.
						object[] localsAfterDelete = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)localsAfterDelete[0];
						edvSender = (global::EDV.EDVServer.Variable)localsAfterDelete[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterDelete[2];
						session = localsAfterDelete[12];
						arguments = localsAfterDelete[13];
						dir = localsAfterDelete[14];
						returnValue = localsAfterDelete[15];
					}
					else
					{
						object[] localsBeforeCreate = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
						localsBeforeCreate[0] = edvClient;
						localsBeforeCreate[1] = edvSender;
						localsBeforeCreate[2] = edvJSData;
						localsBeforeCreate[3] = edvcodelinked;
						localsBeforeCreate[4] = edvar;
						localsBeforeCreate[5] = edvarlinked;
						localsBeforeCreate[6] = edvarvalue;
						localsBeforeCreate[7] = edvarvalueserialized;
						localsBeforeCreate[8] = edvarname;
						localsBeforeCreate[9] = edvnew;
						localsBeforeCreate[10] = edvcode;
						localsBeforeCreate[11] = edvDebugPause;
						localsBeforeCreate[12] = session;
						localsBeforeCreate[13] = arguments;
						localsBeforeCreate[14] = dir;
						localsBeforeCreate[15] = returnValue;
						// Directory.CreateDirectory also creates any missing parent directories
						// along the path. It throws for a path it cannot use, and that exception
						// leaves through the finally block.
						global::System.IO.Directory.CreateDirectory(global::Microsoft.JScript.Convert.ToString(dir, true));
						object[] localsAfterCreate = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (global::EDV.EDVServer.Client)localsAfterCreate[0];
						edvSender = (global::EDV.EDVServer.Variable)localsAfterCreate[1];
						edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterCreate[2];
						session = localsAfterCreate[12];
						arguments = localsAfterCreate[13];
						dir = localsAfterCreate[14];
						returnValue = localsAfterCreate[15];
					}
				}
			}
			// Final store of all locals into the frame, reached on every normal path, including
			// when the flag test fails.
			object[] localsAtEnd = ((global::Microsoft.JScript.StackFrame)(object)((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
			localsAtEnd[0] = edvClient;
			localsAtEnd[1] = edvSender;
			localsAtEnd[2] = edvJSData;
			localsAtEnd[3] = edvcodelinked;
			localsAtEnd[4] = edvar;
			localsAtEnd[5] = edvarlinked;
			localsAtEnd[6] = edvarvalue;
			localsAtEnd[7] = edvarvalueserialized;
			localsAtEnd[8] = edvarname;
			localsAtEnd[9] = edvnew;
			localsAtEnd[10] = edvcode;
			localsAtEnd[11] = edvDebugPause;
			localsAtEnd[12] = session;
			localsAtEnd[13] = arguments;
			localsAtEnd[14] = dir;
			localsAtEnd[15] = returnValue;
		}
		finally
		{
			((global::Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
		}
		// Returns the C# copy of the return-value slot. The method body never assigns it directly;
		// it only takes whatever the frame's slot 15 held at the last reload.
		return returnValue;
	}

	/// <summary>
	/// Script edvcodelinked: reads the variable named by pvarlink, turns its value into a string
	/// and appends psubvar, then runs edvServer.edvcode on that combined name. For example, a link
	/// variable holding "A.B" with psubvar ".C" runs code for "A.B.C". The client and script data
	/// come from the caller's frame slots 0 and 2.
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object ini(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
	{
		// The parent of the stack top is the calling frame (ValueFromScript's), where slots 0 and
		// 2 hold the client and script data. That frame must have been filled before the call.
		global::Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((global::Microsoft.JScript.StackFrame)(object)callerScope).localVars;
		object result = default(object);
		global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)callerLocals[0];
		global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)callerLocals[2];
		callerScope.GetParent();
		global::Microsoft.JScript.LateBinding toStringBinding = new global::Microsoft.JScript.LateBinding("ToString");
		// Calls ToString on the linked value through late binding, so the conversion follows the
		// value's own runtime type.
		toStringBinding.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		result = global::EDV.EDVServer.edvServer.edvcode(global::Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
		// Writes the client and script data back into the caller's slots 0 and 2. The caller
		// reloads those slots after the call, so any change here reaches it.
		global::Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
		object[] returnLocals = ((global::Microsoft.JScript.StackFrame)(object)returnScope).localVars;
		returnLocals[0] = edvClient;
		returnLocals[2] = edvJSData;
		returnScope.GetParent();
		return result;
	}
	/// <summary>
	/// Script edvar: looks a variable up by name. With a sender it indexes the sender by varName;
	/// without one it asks edvServer.edvar using the caller's client and script data.
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static global::EDV.EDVInterfaces.IVariable inj(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender)
	{
		global::Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((global::Microsoft.JScript.StackFrame)(object)callerScope).localVars;
		global::EDV.EDVInterfaces.IVariable result = default(global::EDV.EDVInterfaces.IVariable);
		global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)callerLocals[0];
		global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)callerLocals[2];
		callerScope.GetParent();
		// JScript equality with null also matches undefined, so an omitted sender takes the server
		// lookup branch.
		if(!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName];
		}
		else
		{
			result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		global::Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
		object[] returnLocals = ((global::Microsoft.JScript.StackFrame)(object)returnScope).localVars;
		returnLocals[0] = edvClient;
		returnLocals[2] = edvJSData;
		returnScope.GetParent();
		return result;
	}
	/// <summary>
	/// Script edvarlinked: two lookups. The first variable's Value, turned into a string, is the
	/// name of the variable returned. For example, if variable L holds "X.Y", the result is the
	/// variable named "X.Y".
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static global::EDV.EDVInterfaces.IVariable ink(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
	{
		global::Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((global::Microsoft.JScript.StackFrame)(object)callerScope).localVars;
		global::EDV.EDVInterfaces.IVariable result = default(global::EDV.EDVInterfaces.IVariable);
		global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)callerLocals[0];
		global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)callerLocals[2];
		callerScope.GetParent();
		global::Microsoft.JScript.LateBinding toStringBinding = new global::Microsoft.JScript.LateBinding("ToString");
		toStringBinding.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		result = global::EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, v), true), edvClient, edvJSData);
		global::Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
		object[] returnLocals = ((global::Microsoft.JScript.StackFrame)(object)returnScope).localVars;
		returnLocals[0] = edvClient;
		returnLocals[2] = edvJSData;
		returnScope.GetParent();
		return result;
	}
	/// <summary>
	/// Script edvarvalue: returns the Value of the named variable, found with the caller's client
	/// and script data. This can be any object, including a callable one, as the delete lookup in
	/// ValueFromScript uses it.
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object inl(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
		global::Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((global::Microsoft.JScript.StackFrame)(object)callerScope).localVars;
		object result = default(object);
		global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)callerLocals[0];
		global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)callerLocals[2];
		callerScope.GetParent();
		result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		global::Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
		object[] returnLocals = ((global::Microsoft.JScript.StackFrame)(object)returnScope).localVars;
		returnLocals[0] = edvClient;
		returnLocals[2] = edvJSData;
		returnScope.GetParent();
		return result;
	}
	/// <summary>
	/// Script edvarvalueserialized: reads ValueSerialized, and if its runtime type is an array,
	/// returns the script null (DBNull.Value) instead; any other value is returned unchanged.
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object inm(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
		global::Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((global::Microsoft.JScript.StackFrame)(object)callerScope).localVars;
		object value = default(object), returnValue = default(object);
		global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)callerLocals[0];
		global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)callerLocals[2];
		callerScope.GetParent();
		global::Microsoft.JScript.LateBinding getTypeBinding = new global::Microsoft.JScript.LateBinding("GetType");
		global::Microsoft.JScript.LateBinding isArrayBinding = new global::Microsoft.JScript.LateBinding("IsArray");
		value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getTypeBinding.obj = global::Microsoft.JScript.Convert.ToObject(value, v);
		// GetType and IsArray are both resolved by late binding on the serialized value.
		isArrayBinding.obj = global::Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, v), v);
		if(global::Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			returnValue = global::System.DBNull.Value;
		else
			returnValue = value;
		global::Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
		object[] returnLocals = ((global::Microsoft.JScript.StackFrame)(object)returnScope).localVars;
		returnLocals[0] = edvClient;
		returnLocals[2] = edvJSData;
		returnScope.GetParent();
		return returnValue;
	}
	/// <summary>
	/// Script edvarname: returns the Name of the variable found, either through the sender's
	/// indexer or through the server lookup when no sender is given.
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static string inn(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender)
	{
		global::Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((global::Microsoft.JScript.StackFrame)(object)callerScope).localVars;
		string result = default(string);
		global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)callerLocals[0];
		global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)callerLocals[2];
		callerScope.GetParent();
		if(!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName].Name;
		}
		else
		{
			result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		global::Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
		object[] returnLocals = ((global::Microsoft.JScript.StackFrame)(object)returnScope).localVars;
		returnLocals[0] = edvClient;
		returnLocals[2] = edvJSData;
		returnScope.GetParent();
		return result;
	}
	/// <summary>
	/// Script edvnew: builds a variable from source with Variable.FromModel. When a new name is
	/// given, the client clones that variable under the new name. Only the client is needed, so
	/// only caller slot 0 is read and written back.
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static global::EDV.EDVInterfaces.IVariable ino(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
	{
		global::Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((global::Microsoft.JScript.StackFrame)(object)callerScope).localVars;
		global::EDV.EDVInterfaces.IVariable result = default(global::EDV.EDVInterfaces.IVariable);
		global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)callerLocals[0];
		callerScope.GetParent();
		// A missing newName reaches the method as null, which selects the plain FromModel result
		// without a clone.
		if(newName == null)
		{
			result = global::EDV.EDVServer.Variable.FromModel(source);
		}
		else
		{
			result = edvClient.Clone(global::EDV.EDVServer.Variable.FromModel(source), newName);
		}
		global::Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
		object[] returnLocals = ((global::Microsoft.JScript.StackFrame)(object)returnScope).localVars;
		returnLocals[0] = edvClient;
		returnScope.GetParent();
		return result;
	}
	/// <summary>
	/// Script edvcode: runs code for pvar through edvServer.edvcode. A non-null args is wrapped in
	/// a new EDVJSData, and otherwise the caller's script data is reused.
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object inp(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
	{
		global::Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((global::Microsoft.JScript.StackFrame)(object)callerScope).localVars;
		object result = default(object);
		global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)callerLocals[0];
		global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)callerLocals[2];
		callerScope.GetParent();
		result = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData);
		global::Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
		object[] returnLocals = ((global::Microsoft.JScript.StackFrame)(object)returnScope).localVars;
		returnLocals[0] = edvClient;
		returnLocals[2] = edvJSData;
		returnScope.GetParent();
		return result;
	}
	/// <summary>
	/// Script edvDebugPause: repeatedly hands control to EDVDebug.Pause. Each string it returns is
	/// evaluated, and that result becomes the localValues shown at the next pause. A null return
	/// ends the loop and lets the script carry on.
	/// </summary>
	[global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void inq(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
	{
		global::Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((global::Microsoft.JScript.StackFrame)(object)callerScope).localVars;
		string toEval = default(string);
		object msg = default(object), returnValue = default(object);
		global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)callerLocals[2];
		callerScope.GetParent();
		// The debug id is taken from edvJSData, or 0 when there is no script data. The object
		// shown is thisObject, or this function's own this when thisObject is null or undefined.
		while((toEval = global::EDV.EDVServer.EDVDebug.Pause(!global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null)
		{
			try
			{
				// Stores the caller's script data and all seven of this function's locals into
				// their frames before eval, so the evaluated text can read them by name.
				global::Microsoft.JScript.ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
				object[] storeCallerLocals = ((global::Microsoft.JScript.StackFrame)(object)storeScope).localVars;
				storeCallerLocals[2] = edvJSData;
				storeScope.GetParent();
				object[] storeLocals = ((global::Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				storeLocals[0] = line;
				storeLocals[1] = localValues;
				storeLocals[2] = thisObject;
				storeLocals[3] = toEval;
				storeLocals[4] = msg;
				storeLocals[5] = returnValue;
				storeLocals[6] = edvJSData;
				// Evaluates the text in the engine's current scope, which is this function's
				// frame.
				object evaluated = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				// Reloads every local after eval, because the evaluated text may have assigned to
				// them. The coerce step turns whatever landed in the line slot back into an int.
				global::Microsoft.JScript.ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
				object[] loadCallerLocals = ((global::Microsoft.JScript.StackFrame)(object)loadScope).localVars;
				edvJSData = (global::EDV.EDVServer.EDVJSData)loadCallerLocals[2];
				loadScope.GetParent();
				object[] loadLocals = ((global::Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				line = (int)global::Microsoft.JScript.Convert.Coerce2(loadLocals[0], global::System.TypeCode.Int32, false);
				localValues = loadLocals[1];
				thisObject = loadLocals[2];
				toEval = global::Microsoft.JScript.Convert.ToString(loadLocals[3], true);
				msg = loadLocals[4];
				returnValue = loadLocals[5];
				edvJSData = (global::EDV.EDVServer.EDVJSData)loadLocals[6];
				// The eval result replaces the reloaded localValues; this result is what the next
				// Pause call receives.
				localValues = evaluated;
			}
			catch(global::System.Exception exception)
			{
				// Any exception, including one raised by the evaluated text, is turned into its
				// script value. The loop then continues with an "Error : " message as the next
				// localValues rather than ending.
				msg = global::Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
				localValues = "Error : " + global::Microsoft.JScript.Convert.ToString(msg, true);
			}
		}
		// After the loop ends, writes the final locals back to both frames, so the caller's slot 2
		// holds the script data as it stood when debugging resumed.
		global::Microsoft.JScript.ScriptObject endScope = v.ScriptObjectStackTop().GetParent();
		object[] endCallerLocals = ((global::Microsoft.JScript.StackFrame)(object)endScope).localVars;
		endCallerLocals[2] = edvJSData;
		endScope.GetParent();
		object[] endLocals = ((global::Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
		endLocals[0] = line;
		endLocals[1] = localValues;
		endLocals[2] = thisObject;
		endLocals[3] = toEval;
		endLocals[4] = msg;
		endLocals[5] = returnValue;
		endLocals[6] = edvJSData;
	}
}

}
