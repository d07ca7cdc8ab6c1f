/*
 * Runs one step of an admin import assistant. When the configured client id matches either
 * accepted value, it checks the script arguments, fills the fields of an import variable and
 * starts the import. Any other id echoes an HTML error paragraph instead. Where pushes a JScript
 * stack frame and fills fixed slots with the client, the sender, the call data, the echo buffer
 * and the helper functions. The nested static helpers reach the caller's state by reading that
 * parent frame's localVars by index, so slot numbers in Where and in the helpers must stay in
 * step. Echo appends to a shared buffer in slot 3, and Where returns that text after calling the
 * step-done variable's Where.
 */
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System;

using EDV.EDVInterfaces;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
 
	/// <summary>
	/// Script-backed variable behaviour for the QuotasDateGrp import step. The constructor links it
	/// to the parent variable, and Where performs the import checks and writes through the EDV
	/// variable tree.
	/// </summary>
	[Serializable()]
	
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE : JSCVariable {

		/// <summary>
		/// Holds JScript text with the same checks, variable paths and messages as Where. Nothing
		/// in this class reads it, so editing it does not change what Where does.
		/// </summary>
		public static Object _edvjsc_source = @"if(!arguments) return(""Arguments manquants"");

var idClient = edvar("".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT"").Value;
if((idClient) == ""OBTAVEL"" || idClient == ""DEMO""){
	var varImport;
	if((varImport = edvSender[""..OBTAVEL11.Import.QuotasDateGrp""]) == null)
		return(""Module d'importation manquant"");
		
	if(!arguments.fileQuotasDateGrp)
		return(""Veuillez sélectionner le fichier .XLS"");

	varImport[""Date1""].Value = edvTools.Parse(arguments.DateRef, EDVType.DateTime);

	if(!Path.GetExtension(arguments.fileQuotasDateGrp).Equals("".xls"", StringComparison.OrdinalIgnoreCase))
		return(""Le fichier doit être au format .XLS. <br/><i>"" + System.Net.WebUtility.HtmlEncode(arguments.fileQuotasDateGrp) + "" </i>"");

	varImport[""Excel.Source.DBName""].Value = arguments.fileQuotasDateGrp;
	varImport[""Import""].Value = true;
	var error = varImport[""Import.Status""].Value;
	if(error)
		return(error);
}
else {
echo(""<p class=\""edvError\"">Aucune importation n'est paramétrée. Veuillez contacter votre installateur.</p>"");
}
edvar("".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE"").Where(edvSender, edvClient);"; 

public const double _edvjsc_time = 1833186701665554000000.0; 
public static int _edvjsc_line = 44046; 

		/// <summary>
		/// Binds this object to the parent of v rather than to v itself: `me` becomes that parent,
		/// and the parent's jscObject points back here. If v has no parent, `me` is left null and
		/// no link is made.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
IVariable _p_var = v.Parent;
me = (EDV.EDVServer.Variable)_p_var; 
if(_p_var == null) return ; 
me.jscObject = this;
		}

		/// <summary>
		/// Reads a property by name through JScript late binding, so the member is resolved at run
		/// time on any object. The target is first turned into a JScript object, which lets
		/// primitives and .NET values be read the same way.
		/// </summary>
		private static Object GetMember(Object target, String name, VsaEngine engine)
		{
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.GetNonMissingValue();
		}

		/// <summary>
		/// Calls a method by name through JScript late binding. The two false flags make it a plain
		/// call, neither a constructor call nor an indexer call.
		/// </summary>
		private static Object CallMember(Object target, String name, Object[] args, VsaEngine engine)
		{
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.Call(args, false, false, engine);
		}

		/// <summary>
		/// Entry point for the step. It returns a message string on the first failed check, the
		/// import status when that is truthy, the echoed HTML when anything was echoed, and
		/// otherwise DBNull.Value. All returns happen inside the try, so the pushed frame is always
		/// popped.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override Object Where (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
// Declares 22 local slots. Slots 0, 2, 3 and 4 (client, call data, echo buffer, echo) are what the
// nested helpers read through GetParent(), so reordering this list breaks them. Slots 19 to 21
// mirror the script locals idClient, varImport and error.
Microsoft.JScript.StackFrame.PushStackFrameForMethod (this, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField ("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField ("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField ("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField ("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField ("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField ("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField ("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField ("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField ("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField ("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField ("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField ("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField ("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField ("return value", typeof(System.Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField ("idClient", typeof(System.Object).TypeHandle, 19), new Microsoft.JScript.JSLocalField ("varImport", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 20), new Microsoft.JScript.JSLocalField ("error", typeof(System.Object).TypeHandle, 21) }, engine);

try {
 
// The echo buffer starts null and is created lazily by Echo. It lives in frame slot 3, so this
// local is only a starting value and is reread from the frame at the end.
System.Text.StringBuilder _echocode = null; 
// Wraps the static Echo method as a JScript function object named echo. The text argument is the
// function's script source given to the engine. The same pattern follows for each helper, each
// bound to the static method whose name is given.
Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
	"function echo(expr, newLine : Boolean) : void {\r\n" +
	"\t\t\t\tswitch(typeof(expr)){\r\n" +
	"\t\t\t\t\tcase \"string\" : break;\r\n" +
	"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
	"\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
	"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
	"\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
	"\t\t\t\t}\r\n" +
	"\t\t\t\tif (_echocode == null)\r\n" +
	"\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
	"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
	"\t\t\t\telse _echocode.Append(expr);\r\n" +
	"\t\t\t}", null, engine); 
// Declared for scripts that echo the output of another variable's code. It reads echo from the
// parent frame, so it only works after slot 4 is filled.
Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
	"function edvechocode(pvar : Object, args) : String {\r\n" +
	"\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
	"\t\t\t}", null, engine); 
Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
	"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
	"\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
	"\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
	"\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
	"\t\t\t}", null, engine); 
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
	"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
	"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
	"\t\t\t}", null, engine); 
// Variable lookup used below for both the client id and the step-done variable.
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
	"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
	"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
	"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
	"\t\t\t}", null, engine); 
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
	"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
	"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
	"\t\t\t}", null, engine); 
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
	"function edvarvalue(varName : String) {\r\n" +
	"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
	"\t\t\t}", null, engine); 
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
	"function edvarvalueserialized(varName : String)\t{\r\n" +
	"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
	"\t\t\t\tif (value.GetType().IsArray)\r\n" +
	"\t\t\t\t\treturn null;\r\n" +
	"\t\t\t\treturn value;\r\n" +
	"\t\t\t}", null, engine); 
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
	"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
	"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
	"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
	"\t\t\t}", null, engine); 
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
	"function edvnew(source, newName : String) : IVariable {\r\n" +
	"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
	"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
	"\t\t\t}", null, engine); 
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
	"function edvcode(pvar : Object, args) : Object {\r\n" +
	"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
	"\t\t\t}", null, engine); 
// Debugging hook; the true flag marks it as needing its own stack frame, matching EdvDebugPause's
// HasStackFrame attribute.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTASDATEGRP__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField ("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField ("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField ("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField ("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField ("msg:586", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField ("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
	"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
	"\t\t\t\tvar toEval : String;\r\n" +
	"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
	"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
	"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
	"\t\t\t}", null, engine); 
// Session object for scripts, taken from the client; with no client it stays null.
Object _p_session = edvClient != null ? edvClient.jsObject : null; 
// Script arguments come from the call data; a null edvJSData gives null arguments.
Object _p_arguments = edvJSData != null ? edvJSData.Arguments : null; 

// JScript truthiness: null, undefined or other falsy arguments stop the step before any variable
// is touched. This early return still runs the finally, which pops the frame.
if(!Microsoft.JScript.Convert.ToBoolean(_p_arguments, true)) return "Arguments manquants"; 

// The frame pushed above is the top of the engine stack. Filling it here, before any helper runs,
// is required, because the helpers read these slots rather than receiving values as parameters.
Object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
frame[0] = edvClient;
frame[1] = edvSender;
frame[2] = edvJSData;
frame[3] = _echocode;
frame[4] = echo;
frame[5] = edvechocode;
frame[6] = edvechocodelinked;
frame[7] = edvcodelinked;
frame[8] = edvar;
frame[9] = edvarlinked;
frame[10] = edvarvalue;
frame[11] = edvarvalueserialized;
frame[12] = edvarname;
frame[13] = edvnew;
frame[14] = edvcode;
frame[15] = edvDebugPause;
frame[16] = _p_session;
frame[17] = _p_arguments;
// The default this object of the current frame is passed as `this` to every late-bound call of a
// helper.
Object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();

// Only a variable name is passed, so Edvar gets no sender and resolves the name through
// edvServer.edvar with this call's client and data. The Value of that variable is the client id
// compared below.
Object idClient = GetMember(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT"}, false, false, engine), "Value", engine); 
// Kept in its slot so debugging and eval code can see the value.
frame[19] = idClient;

// JScript loose equality is used, so the id must compare equal to one of these two strings; any
// other value, including null, goes to the else branch.
if(Microsoft.JScript.Equality.JScriptEquals(idClient, "OBTAVEL") || Microsoft.JScript.Equality.JScriptEquals(idClient, "DEMO")){
// Resolved relative to the sender through its indexer, so edvSender must be non-null in this
// branch. A missing import variable ends the step with a message.
IVariable varImport = edvSender["..OBTAVEL11.Import.QuotasDateGrp"]; 
frame[20] = varImport;
if(varImport == null)
return "Module d'importation manquant"; 
// The file name argument must be truthy: null, undefined or an empty string all produce the
// selection prompt.
if(!Microsoft.JScript.Convert.ToBoolean(GetMember(_p_arguments, "fileQuotasDateGrp", engine), true))
return "Veuillez sélectionner le fichier .XLS"; 

// Date1 is written before the extension check. A request that is then rejected for its extension
// still leaves Date1 set from DateRef.
varImport["Date1", new string[0]].Value = EDV.edvTools.Parse(GetMember(_p_arguments, "DateRef", engine), EDV.EDVType.DateTime); 

// The extension is taken from the argument converted to string. For example, "quotas.XLS" gives
// ".XLS", which passes the case-insensitive test, while "quotas.xlsx" gives ".xlsx", which fails
// it.
String extension = System.IO.Path.GetExtension(Microsoft.JScript.Convert.ToString(GetMember(_p_arguments, "fileQuotasDateGrp", engine), true));
// The rejected file name is HTML-encoded before it is placed inside the italic tags, so its
// characters show as text in the message.
if(!String.Equals(extension, ".xls", StringComparison.OrdinalIgnoreCase))
return "Le fichier doit être au format .XLS. <br/><i>" + System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(GetMember(_p_arguments, "fileQuotasDateGrp", engine), true)) + " </i>"; 

// The order of these three steps matters. The source name must be set before Import is switched
// on, and Import.Status is read only after that write.
varImport["Excel.Source.DBName", new string[0]].Value = GetMember(_p_arguments, "fileQuotasDateGrp", engine); 
varImport["Import", new string[0]].Value = true; 
// A falsy status (null, empty string, false) lets the step go on; any truthy status is returned to
// the caller unchanged.
Object error = varImport["Import.Status", new string[0]].Value; 
frame[21] = error;
if(Microsoft.JScript.Convert.ToBoolean(error, true))
return error; 
}
else {
// The error paragraph goes into the echo buffer instead of being returned. The step still reaches
// the step-done call below, and this HTML becomes the result.
Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new Object[]{"<p class=\"edvError\">Aucune importation n'est paramétrée. Veuillez contacter votre installateur.</p>"}, false, false, engine);
}

// Runs the step-done variable's Where with this sender and client on every path that reaches here,
// meaning a client with no import set up and an import with a falsy status. Its return value is
// discarded.
CallMember(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE"}, false, false, engine), "Where", new Object[]{edvSender, edvClient}, engine);

// Echo stores its buffer in frame slot 3, so the buffer is read back from the frame; the local
// _echocode is still null from the start.
_echocode = (System.Text.StringBuilder)frame[3];
// DBNull.Value, not null, signals that nothing was echoed.
if(_echocode != null) return _echocode.ToString();
return System.DBNull.Value; 
} finally { engine.PopScriptObject (); 
} 
}

		/// <summary>
		/// Backs the script's echo. It is nested, so ScriptObjectStackTop().GetParent() is the
		/// frame of the script function that defined echo, and its slot 3 holds the shared output
		/// buffer.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void Echo (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
{
// May be null on the first echo of a call; it is created below and stored back.
System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3];

// Turns expr into text by JScript type name. For example, true becomes "true" and undefined
// becomes "". A number such as 42 takes the default branch and becomes "42" through its own
// ToString.
switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
case "string" : break;
// Booleans are written as lower-case JScript words rather than the .NET "True"/"False".
case "boolean" :  expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true" ; break;
case "datetime" :	 expr = CallMember(expr, "ToString", new Object[0], v) ; break;
case "undefined" :  expr = "" ; break;
// A value that compares equal to DBNull.Value prints as empty; anything else is printed through
// its ToString, called late-bound.
default :  expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", new Object[0], v) ; break;
}
// The buffer is created lazily, so Where can tell "nothing echoed" apart from "echoed an empty
// string" only by whether the buffer exists.
if (_echocode == null)
_echocode = new System.Text.StringBuilder(); 
// Where calls echo with one argument, so newLine is false there and text is appended with no line
// break.
if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
else _echocode.Append(expr);
((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
}

		/// <summary>
		/// Runs another variable's code and echoes what it returns. When args is null, the current
		/// call data from slot 2 is reused; otherwise args is wrapped in a new EDVJSData, so the
		/// called code sees those arguments.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String EdvEchoCode (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
{
Object[] scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
// Echo is fetched from the parent frame's slot 4, so the output lands in the same buffer Where
// returns.
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scope[4], v);

Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
// Its useful result is the echoed text; the declared String return is always null.
return null;
}

		/// <summary>
		/// Echoes the code of a variable whose name is stored as the value of another variable. The
		/// value of pvarlink is the target name, optionally extended by psubvar.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvEchoCodeLinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
{
Object[] scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(scope[4], v);

Object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new Object[0], v); 

if(Microsoft.JScript.Convert.ToBoolean(psubvar, true)){
// psubvar is appended only when the name does not already end with it. For example, ".A.B" with
// ".C" becomes ".A.B.C", while ".A.B.C" stays as it is, so a name that already has the suffix is
// not extended twice.
if(!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new Object[]{psubvar}, v), true)) varName = Microsoft.JScript.Convert.ToString(varName, true) + psubvar; 
}

Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
}

		/// <summary>
		/// Same indirection as EdvEchoCodeLinked, but it returns the code result instead of echoing
		/// it.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object EdvCodeLinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
{
Object[] scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];

// psubvar is always appended, with no ends-with test. A stored ".A.B.C" with ".C" becomes
// ".A.B.C.C". String.Concat treats a null psubvar as empty, leaving the stored name unchanged.
return EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new Object[0], v), true), psubvar), edvClient, edvJSData); 
}

		/// <summary>
		/// Looks up a variable either relative to a given sender or, when no sender is passed,
		/// through edvServer.edvar with the caller's client and call data from the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable Edvar (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
{
Object[] scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];

if(edvSender != null){
return edvSender[varName];
}
return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}

		/// <summary>
		/// Two-step lookup: the value of the first variable, turned into a string, is the name of
		/// the variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvarLinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
{
Object[] scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];

return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new Object[0], v), true), edvClient, edvJSData); 
}

		/// <summary>
		/// Returns only the Value of the variable resolved through the server with the caller's
		/// client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object EdvarValue (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
{
Object[] scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];

return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value; 
}

		/// <summary>
		/// Returns the serialized value unless its runtime type is an array; in that case it
		/// returns DBNull.Value, so array values never reach the script through this helper.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object EdvarValueSerialized (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
{
Object[] scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];

Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized; 

if(Microsoft.JScript.Convert.ToBoolean(GetMember(CallMember(value, "GetType", new Object[0], v), "IsArray", v), true))
return System.DBNull.Value; 
return value;
}

		/// <summary>
		/// Returns the Name of the resolved variable, using the sender-relative path when a sender
		/// is given, in the same way Edvar chooses.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String EdvarName (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
{
Object[] scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];

if(edvSender != null){
return edvSender[varName].Name;
}
return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}

		/// <summary>
		/// Builds a variable from a model. With no new name it returns the FromModel result
		/// directly; with a name, the client clones that result under newName. Only slot 0, the
		/// client, is read from the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
{
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];

if(newName == null){
return EDV.EDVServer.Variable.FromModel(source);
}
return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
}

		/// <summary>
		/// Runs a variable's code through edvServer.edvcode. As in EdvEchoCode, a null args keeps
		/// the current call data and a non-null args is wrapped in a new EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.Object EdvCode (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
{
Object[] scope = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[2];

return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
}

		/// <summary>
		/// Interactive pause loop. It has its own stack frame so that text returned by the debugger
		/// can be evaluated with access to this function's locals.
		/// </summary>
		[Microsoft.JScript.JSFunction (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause (System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
{
Object msg = null, returnValue = null;
System.String toEval;
// Call data from the parent frame supplies the debug id; without it the id is 0.
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];

// Each turn hands the line, the latest result and a this object to EDVDebug.Pause; a null or
// DBNull thisObject falls back to @this. The loop ends only when Pause returns null.
while(( toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this) ) != null)
{
try {
((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
// The C# locals are copied into this function's frame slots 0 to 6, so the evaluated text can read
// and assign them by their script names.
Object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
locals[0] = line;
locals[1] = localValues;
locals[2] = thisObject;
locals[3] = toEval;
locals[4] = msg;
locals[5] = returnValue;
locals[6] = edvJSData;
// The debugger's text is evaluated with this engine, in this function's frame.
Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
// Slots are read back after the evaluation, so assignments made there to line, thisObject, msg,
// the return value or edvJSData persist into the next loop turn. The evaluation result becomes
// localValues, which Pause receives on the next turn.
locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
thisObject = locals[2];
msg = locals[4];
returnValue = locals[5];
edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
localValues = result;
} 
catch (System.Exception e) {
// A failing evaluation does not leave the loop: its JScript exception value becomes an "Error : "
// string that Pause receives as the next localValues.
msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true); 
} 
}
((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
}

	}
}
