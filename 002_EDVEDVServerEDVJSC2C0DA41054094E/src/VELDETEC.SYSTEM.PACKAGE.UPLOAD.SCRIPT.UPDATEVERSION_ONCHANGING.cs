/*
 * Reacts to a change of the UPDATEVERSION server variable. It sets READCONTENT to true, then
 * rewrites each AppVerName line of the text in CONTENTTOWRITE with the pack type, the system
 * version and the current time, and finally sets WRITECONTENT to true. ValueFromScript does the
 * work: it pushes a JScript stack frame with sixteen slots, declares nine nested script functions
 * bound to the static Edv* methods, and reaches each server variable through the edvar function
 * and late bindings. That frame is the shared state. Before each nested call the method copies its
 * C# locals into the slots, and afterwards it copies them back, because the nested methods read
 * and rewrite the client in slot 0 and the script data in slot 2.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using System.Text.RegularExpressions;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Runs as the change handler for one server variable. The static part holds the script text
	/// and a line number. The instance part is attached to the variable by the constructor, and its
	/// work is done by ValueFromScript together with the static Edv* helpers, which the script
	/// engine calls as nested functions of ValueFromScript's frame.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING:JSCVariable
	{

			/// <summary>
			/// Holds the handler's script text as a string. Within this class, only the static
			/// constructor assigns it.
			/// </summary>
			public static object _edvjsc_source;

		public const double _edvjsc_time = 1.8331867016685245e+21;

			public static int _edvjsc_line;
		/// <summary>
		/// Runs once per type, before first use, and sets the two static fields to fixed values.
		/// </summary>
		static __VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING(){

				_edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.UPDATEVERSION\").Changing) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.READCONTENT\").Value = true;\r\n\tvar text = edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.CONTENTTOWRITE\").Value;\r\n\tif(text){\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.CONTENTTOWRITE\").Value = text = Regex.Replace(text, \"(\\\\nAppVerName=)[^\\\\r\\\\n]+\"\r\n\t\t\t, \"$1Veldetec \" + edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKTYPE\").Value + \" v\" + edv.Veldetec.System.version()\r\n\t\t\t\t+ \" du \" + DateTime.Now.ToString());\r\n\t\t\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.WRITECONTENT\").Value = true;\r\n\t}\r\n}\r\n";
			_edvjsc_line = 10551;
		}
		private void InitializeMembers()
		{
		}

		/// <summary>
		/// Stores the variable in base.me, then links the variable back to this object through
		/// jscObject. If v is a value that JScript equality treats as equal to DBNull.Value
		/// (JScript's null), the constructor returns after the assignment to base.me, and jscObject
		/// is left untouched.
		/// </summary>
		public __VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeMembers();
			// The assignment to base.me happens inside the comparison, so me is set even when the
			// method returns early here.
			if (Microsoft.JScript.Equality.JScriptEquals((object)(base.me = v), (object)System.DBNull.Value)) return;
			base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		/// <summary>
		/// Runs the handler body. It returns returnValue, which starts as null and is only
		/// refreshed from frame slot 15. No step in this method writes anything else to that slot,
		/// and the nested helpers only write slots 0 and 2.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
	// The slot order set here is fixed: 0 client, 1 sender, 2 script data, 3 to 11 the nested
	// functions, 12 session, 13 arguments, 14 text, 15 return value. The copy blocks below and the
	// nested Edv* methods index the frame by these numbers. Reordering the list without updating
	// every index would hand the wrong objects to the casts.
	Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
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
new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
new Microsoft.JScript.JSLocalField("text", typeof(object).TypeHandle, 14),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)},
((Microsoft.JScript.INeedEngine)this).GetEngine());
Microsoft.JScript.ScriptFunction edvcodelinkedFunction;
Microsoft.JScript.ScriptFunction edvarFunction;
Microsoft.JScript.ScriptFunction edvarlinkedFunction;
Microsoft.JScript.ScriptFunction edvarvalueFunction;
Microsoft.JScript.ScriptFunction edvarvalueserializedFunction;
Microsoft.JScript.ScriptFunction edvarnameFunction;
Microsoft.JScript.ScriptFunction edvnewFunction;
Microsoft.JScript.ScriptFunction edvcodeFunction;
Microsoft.JScript.ScriptFunction edvDebugPauseFunction;
object session;
// text and returnValue start as null. They are copied into slots 14 and 15 before the first nested
// call, so the frame never holds stale values from an earlier run.
object scriptArguments, text = default, returnValue = default;
object[] frameLocals;
object variable;
// Everything after the push sits in this try, so the finally block pops the frame even when a
// lookup, a late-bound member access or the regex call throws.
try{
// Each declaration pairs a script-visible name with a static method of this class, lists its
// parameter names, and gives a field layout where the client and script data come after the
// parameters. The resulting function objects are stored in frame slots 3 to 11 so that script code
// can call them by name.
edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
, (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
, (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
, (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
, (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
, (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
, (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
, (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
, (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Unlike the other eight declarations, this one lists local slots of its own (toEval and the
// caught message) in addition to the parameters. EdvDebugPause writes to those slots before and
// after each evaluation.
edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_SCRIPT_UPDATEVERSION_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("msg:148", typeof(object).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
, (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Each binding names a member but is not tied to an object until its obj field is set. There are
// four separate "Value" bindings because each one targets a different variable object:
// READCONTENT, CONTENTTOWRITE for reading, CONTENTTOWRITE for writing, and PACKTYPE.
Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
Microsoft.JScript.LateBinding readContentBinding = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding contentReadBinding = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding contentWriteBinding = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding packTypeBinding = new Microsoft.JScript.LateBinding("Value");
// These three bindings, plus versionBinding, walk the path edv → Veldetec → System → version one
// member at a time.
Microsoft.JScript.LateBinding productBinding = new Microsoft.JScript.LateBinding("Veldetec");
Microsoft.JScript.LateBinding systemBinding = new Microsoft.JScript.LateBinding("System");
Microsoft.JScript.LateBinding versionBinding = new Microsoft.JScript.LateBinding("version");
Microsoft.JScript.LateBinding writeContentBinding = new Microsoft.JScript.LateBinding("Value");
// session becomes the client's jsObject unless edvClient compares equal to JScript null, and
// scriptArguments is taken from edvJSData in the same way. Both go into slots 12 and 13 so that
// script code can reach them.
session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
scriptArguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
// Copies every local into the frame before the call, because the nested helpers read the client
// from slot 0 and the script data from slot 2 of this frame, not from C# variables. Each later
// block of the same form does this for the same reason.
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
// Calls the script function edvar with only the variable name. edvSender therefore arrives as
// null, and EdvVar looks the name up through edvServer.edvar with the current client and script
// data.
variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvarFunction, new object [] {".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.UPDATEVERSION"}
, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Reloads locals from the frame after the call, because EdvVar writes the client and script data
// back to slots 0 and 2. Only slots 0 to 2 and 12 to 15 are read back, and the function slots are
// not.
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frameLocals[0];
edvSender = (EDV.EDVServer.Variable)frameLocals[1];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
session = frameLocals[12];
scriptArguments = frameLocals[13];
text = frameLocals[14];
returnValue = frameLocals[15];
changingBinding.obj = Microsoft.JScript.Convert.ToObject(variable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Changing is converted with JScript truth rules, so null, undefined, false, 0 and the empty
// string all skip the whole body. In that case the method only does the final frame copy and
// returns.
if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
{
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvarFunction, new object [] {".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.READCONTENT"}
, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frameLocals[0];
edvSender = (EDV.EDVServer.Variable)frameLocals[1];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
session = frameLocals[12];
scriptArguments = frameLocals[13];
text = frameLocals[14];
returnValue = frameLocals[15];
readContentBinding.obj = Microsoft.JScript.Convert.ToObject(variable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Sets READCONTENT.Value to true before CONTENTTOWRITE is read. This happens on every truthy
// Changing, even when the content later turns out to be empty.
readContentBinding.SetValue((object)true);
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
// The first CONTENTTOWRITE lookup is used only to read its current Value into text. That read
// happens after the READCONTENT write, so it sees whatever the variable holds at that moment.
variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvarFunction, new object [] {".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.CONTENTTOWRITE"}
, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frameLocals[0];
edvSender = (EDV.EDVServer.Variable)frameLocals[1];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
session = frameLocals[12];
scriptArguments = frameLocals[13];
text = frameLocals[14];
returnValue = frameLocals[15];
contentReadBinding.obj = Microsoft.JScript.Convert.ToObject(variable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
text = contentReadBinding.GetNonMissingValue();
// JScript truthiness again: if the content is null or the empty string, the method skips the
// rewrite, leaves CONTENTTOWRITE as it was and does not set WRITECONTENT.
if (Microsoft.JScript.Convert.ToBoolean(text, true))
{
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
// Looks up CONTENTTOWRITE a second time to bind the write target. The binding is used only after
// the new text is built.
variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvarFunction, new object [] {".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.CONTENTTOWRITE"}
, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frameLocals[0];
edvSender = (EDV.EDVServer.Variable)frameLocals[1];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
session = frameLocals[12];
scriptArguments = frameLocals[13];
text = frameLocals[14];
returnValue = frameLocals[15];
contentWriteBinding.obj = Microsoft.JScript.Convert.ToObject(variable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
// Converts the content to a string with JScript rules, so a non-string Value is turned into text
// before the regex runs.
string content = Microsoft.JScript.Convert.ToString(text, true);
// Group 1 captures a newline followed by "AppVerName=". The rest of that line must have at least
// one character other than CR or LF. An AppVerName on the very first line has no preceding newline
// and does not match, and "\nAppVerName=\r\n" does not match because the value is empty. Every
// matching line is replaced.
string pattern = "(\\nAppVerName=)[^\\r\\n]+";
// The six parts are joined into the replacement: "$1" plus fixed text, pack type, " v", version, "
// du ", timestamp. Regex.Replace expands $1 back to the captured newline and key, so only the
// value after "=" changes.
string[] replacementParts = new string [6];
replacementParts[0] = "$1Veldetec ";
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvarFunction, new object [] {".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKTYPE"}
, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frameLocals[0];
edvSender = (EDV.EDVServer.Variable)frameLocals[1];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
session = frameLocals[12];
scriptArguments = frameLocals[13];
text = frameLocals[14];
returnValue = frameLocals[15];
packTypeBinding.obj = Microsoft.JScript.Convert.ToObject(variable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// The pack type comes from PACKTYPE.Value after JScript string conversion, so a numeric pack type
// such as 2 becomes "2".
replacementParts[1] = Microsoft.JScript.Convert.ToString(packTypeBinding.GetNonMissingValue(), true);
replacementParts[2] = " v";
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
// The path edv.Veldetec.System.version is resolved member by member through late binding on each
// run. If any step is missing, this throws inside the try block, and the frame is still popped in
// the finally block.
productBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, ((Microsoft.JScript.INeedEngine)this).GetEngine());
systemBinding.obj = Microsoft.JScript.Convert.ToObject(productBinding.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
versionBinding.obj = Microsoft.JScript.Convert.ToObject(systemBinding.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
// version is invoked with no arguments, and its result is converted to a string with JScript rules
// before it goes into slot 3 of the replacement.
string version = Microsoft.JScript.Convert.ToString(versionBinding.Call(new object [] {}
, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine()), true);
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frameLocals[0];
edvSender = (EDV.EDVServer.Variable)frameLocals[1];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
session = frameLocals[12];
scriptArguments = frameLocals[13];
text = frameLocals[14];
returnValue = frameLocals[15];
replacementParts[3] = version;
replacementParts[4] = " du ";
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
// DateTime.Now.ToString() uses local time and the current culture's default format, so the stamp's
// layout depends on the server's culture settings.
string now = System.DateTime.Now.ToString();
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frameLocals[0];
edvSender = (EDV.EDVServer.Variable)frameLocals[1];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
session = frameLocals[12];
scriptArguments = frameLocals[13];
text = frameLocals[14];
returnValue = frameLocals[15];
replacementParts[5] = now;
// Worked example: with pack type "Full", version "2.3" and the text "\r\nAppVerName=Old\r\n", the
// result is "\r\nAppVerName=Veldetec Full v2.3 du " followed by the date, then "\r\n".
string newContent = System.Text.RegularExpressions.Regex.Replace(content, pattern, string.Concat(replacementParts));
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frameLocals[0];
edvSender = (EDV.EDVServer.Variable)frameLocals[1];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
session = frameLocals[12];
scriptArguments = frameLocals[13];
text = frameLocals[14];
returnValue = frameLocals[15];
// The rewritten text is kept in text, so it reaches slot 14 in the next copy, and it is then
// written to CONTENTTOWRITE.Value. That write comes before WRITECONTENT is set, so when the flag
// goes true the new content is already stored.
text = newContent;
contentWriteBinding.SetValue((object)newContent);
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvarFunction, new object [] {".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.SCRIPT.WRITECONTENT"}
, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = (EDV.EDVServer.Client)frameLocals[0];
edvSender = (EDV.EDVServer.Variable)frameLocals[1];
edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
session = frameLocals[12];
scriptArguments = frameLocals[13];
text = frameLocals[14];
returnValue = frameLocals[15];
writeContentBinding.obj = Microsoft.JScript.Convert.ToObject(variable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
// Sets WRITECONTENT.Value to true. It is reached only when Changing was truthy and the content was
// non-empty.
writeContentBinding.SetValue((object)true);
}
}
// Final copy of all locals into the frame, so that slot 15 and the others hold the end state just
// before the finally block pops the frame.
frameLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
frameLocals[0] = edvClient;
frameLocals[1] = edvSender;
frameLocals[2] = edvJSData;
frameLocals[3] = edvcodelinkedFunction;
frameLocals[4] = edvarFunction;
frameLocals[5] = edvarlinkedFunction;
frameLocals[6] = edvarvalueFunction;
frameLocals[7] = edvarvalueserializedFunction;
frameLocals[8] = edvarnameFunction;
frameLocals[9] = edvnewFunction;
frameLocals[10] = edvcodeFunction;
frameLocals[11] = edvDebugPauseFunction;
frameLocals[12] = session;
frameLocals[13] = scriptArguments;
frameLocals[14] = text;
frameLocals[15] = returnValue;
}
finally{
((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject(); }
// Returns returnValue after the frame is popped. Given the slot handling above, this is the value
// copied back from slot 15.
return returnValue;
	
}
/// <summary>
/// Script function edvcodelinked. It reads the value of the variable named pvarlink, turns it into
/// text through a late-bound ToString, appends psubvar, and runs edvServer.edvcode on the result.
/// For example, if the variable named by pvarlink holds "A.B" and psubvar is ".C", edvcode receives
/// "A.B.C".
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
// The frame below the stack top is the enclosing frame of ValueFromScript, so slot 0 holds the
// client and slot 2 the script data. The other nested helpers read them the same way.
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
object result;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];parentFrame.GetParent();Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object [] {}, false, false, v), true) + psubvar), client, jsData);
// Writes the client and script data back to slots 0 and 2 of the enclosing frame. ValueFromScript
// then reloads them after each call, as it does for every helper.
Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
outerLocals[0] = client;
outerLocals[2] = jsData;outerFrame.GetParent();return result;

}
/// <summary>
/// Script function edvar. When edvSender is not JScript-null, it indexes the sender by varName.
/// Otherwise it asks edvServer.edvar with the client and script data from the enclosing frame.
/// ValueFromScript always takes the second path, because it passes only a name.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];parentFrame.GetParent();if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
result = edvSender[varName];
}else {
result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
}Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
outerLocals[0] = client;
outerLocals[2] = jsData;outerFrame.GetParent();return result;

}
/// <summary>
/// Script function edvarlinked. It resolves a variable by indirection: the value of the variable
/// named varLinkName, converted to a string, is the name looked up next. For example, if variable L
/// holds "X.Y", edvarlinked("L") returns the variable X.Y.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];parentFrame.GetParent();Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object [] {}, false, false, v), true), client, jsData);
Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
outerLocals[0] = client;
outerLocals[2] = jsData;outerFrame.GetParent();return result;

}
/// <summary>
/// Script function edvarvalue: returns the Value of the variable that edvServer.edvar finds for
/// varName, using the enclosing frame's client and script data.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
object result;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];parentFrame.GetParent();result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
outerLocals[0] = client;
outerLocals[2] = jsData;outerFrame.GetParent();return result;

}
/// <summary>
/// Script function edvarvalueserialized. It reads ValueSerialized and checks GetType().IsArray
/// through late bindings. It returns DBNull.Value, which is JScript null, when the serialized value
/// is an array, and returns the value unchanged otherwise.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
object value, result;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];parentFrame.GetParent();Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object [] {}, false, false, v), v);
if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
outerLocals[0] = client;
outerLocals[2] = jsData;outerFrame.GetParent();return result;

}
/// <summary>
/// Script function edvarname: the same lookup choice as EdvVar, either through the sender or
/// through edvServer.edvar, but it returns the variable's Name instead of the variable itself.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
string result;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];parentFrame.GetParent();if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
result = edvSender[varName].Name;
}else {
result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
}Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
outerLocals[0] = client;
outerLocals[2] = jsData;outerFrame.GetParent();return result;

}
/// <summary>
/// Script function edvnew. It builds a variable with Variable.FromModel(source). When newName is
/// given, it passes that variable to the client's Clone under the new name. It reads and writes
/// back only the client slot, because it never uses the script data.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0];parentFrame.GetParent();if ((object)newName == null) {
result = EDV.EDVServer.Variable.FromModel(source);
}else {
result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
}Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)(object)outerFrame).localVars[0] = client;outerFrame.GetParent();return result;

}
/// <summary>
/// Script function edvcode. It runs edvServer.edvcode on pvar with the enclosing client. When args
/// is non-null, it wraps args in a new EDVJSData. When args is null, it passes the current script
/// data unchanged.
/// </summary>
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
object result;
EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];parentFrame.GetParent();result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
outerLocals[0] = client;
outerLocals[2] = jsData;outerFrame.GetParent();return result;

}
[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
object message = default, returnValue = default;
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
string toEval;
EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2];parentFrame.GetParent();
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)jsData, (object)System.DBNull.Value) ? jsData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
{
try {
// Before the evaluation, the current script data goes into the enclosing frame's slot 2. The
// locals go into this function's own frame in its declared order (line, localValues, thisObject,
// toEval, message, return value, script data), so the evaluated text can read and change them.
Microsoft.JScript.ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)(object)storeFrame).localVars[2] = jsData;storeFrame.GetParent();object[] ownLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
ownLocals[0] = (object)line;
ownLocals[1] = localValues;
ownLocals[2] = thisObject;
ownLocals[3] = toEval;
ownLocals[4] = message;
ownLocals[5] = returnValue;
// The evaluated text may have assigned to those slots, so every local is reloaded from the frames
// after JScriptEvaluate. Then localValues is replaced by the evaluation result.
ownLocals[6] = jsData;object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);Microsoft.JScript.ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)loadFrame).localVars[2];loadFrame.GetParent();object[] evalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
line = (int)Microsoft.JScript.Convert.Coerce2(evalLocals[0], System.TypeCode.Int32, false);
localValues = evalLocals[1];
thisObject = evalLocals[2];
toEval = Microsoft.JScript.Convert.ToString(evalLocals[3], true);
message = evalLocals[4];
returnValue = evalLocals[5];
jsData = (EDV.EDVServer.EDVJSData)evalLocals[6];
localValues = evaluated;}
catch (System.Exception exception) {message = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, v);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);}
}
// After the loop ends, the final script data and locals are written back to the frames, so the
// enclosing frame's slot 2 reflects any change made during evaluation.
Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)(object)outerFrame).localVars[2] = jsData;outerFrame.GetParent();object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
finalLocals[0] = (object)line;
finalLocals[1] = localValues;
finalLocals[2] = thisObject;
finalLocals[3] = toEval;
finalLocals[4] = message;
finalLocals[5] = returnValue;
finalLocals[6] = jsData;}
}
}
