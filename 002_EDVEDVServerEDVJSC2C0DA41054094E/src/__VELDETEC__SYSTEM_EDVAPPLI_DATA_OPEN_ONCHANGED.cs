/*
 * Copies stored parameter rows into the matching variables of the application tree when the OPEN
 * data variable changes. ValueFromScript runs its work only while the OPEN variable reports
 * Changing. It takes the DataTable held by the sender's parent and walks its rows sorted by
 * SortIndex. Each IdParam is looked up under the parent of the EDVAPPLI variable, non-null Value
 * cells are assigned, and a per-row Error cell is written. Script-visible locals live in a 20-slot
 * StackFrame, copied in before and out after every late-bound call, because the static nested
 * helpers read and write back the client and script data in slots 0 and 2 of the caller's frame.
 */
using System;
using System.Collections;
using System.Data;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Handler object bound to one server variable. The constructor links it to that variable, and the
/// server calls ValueFromScript to run the parameter-loading logic. It is marked Serializable, so
/// every instance field must stay serializable or instances of this class can no longer be
/// serialized.
/// </summary>
[Serializable]
public class __VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED : JSCVariable
{
	/// <summary>
	/// Script text whose statements ValueFromScript carries out step by step. The nested helper
	/// declarations below pass their own smaller source strings to FunctionDeclaration in the same
	/// way. If the logic in ValueFromScript changes, this text no longer describes it, so keep the
	/// two in step.
	/// </summary>
	public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN\").Changing) {\r\n\tedvInfo = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN.ONCHANGED\").Name + \" : Chargement des paramètres généraux.\";\r\n\tvar dataTable = edvSender.Parent.Value;\r\n\tvar lVarRoot =edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Parent;\r\n\tif (lVarRoot != null){\r\n\t\tfor(var lRow : DataRow in dataTable.Select(\"\", \"SortIndex\").GetEnumerator()) {\r\n\t\t\tvar lVarName = lRow[\"IdParam\"];\r\n\t\t\tvar lVar = null;\r\n\t\t\tif(lVarName.StartsWith(\":\"))\r\n\t\t\t\tlVar = lVarRoot[\"edvAppli.\" + lVarName.Substring(1)];\r\n\t\t\telse\r\n\t\t\t\tlVar = lVarRoot[lVarName];\r\n\t\t\tif (lVar != null){\r\n\t\t\t\tif(!lRow.IsNull(\"Value\"))\r\n\t\t\t\t\tlVar.Value = lRow[\"Value\"];\r\n\t\t\t\tlRow[\"Error\"] = DBNull.Value;\r\n\t\t\t}\r\n\t\t\telse {\r\n\t\t\t\tlRow[\"Error\"] = \"Variable introuvable\";\r\n\t\t\t\tedvInfo = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN.ONCHANGED\").Name + \" : la donnée sauvegardée '\" + lVarName + \"' ne correspond à aucune variable.\";\r\n\t\t\t}\r\n\t\t}\r\n\t}\r\n}\r\n";
	public const double _edvjsc_time = 1833186701668284600000.0;
	public static int _edvjsc_line = 41621;
	
	/// <summary>
	/// Has no body, but the constructor calls it before anything else. Any setup placed here runs
	/// before the me field is assigned and before the variable is linked back to this object.
	/// </summary>
	private void Initialize() 
	{
    }

	/// <summary>
	/// Binds this handler to variable v. The assignment to me happens inside the equality test, so
	/// me is set to v even when the method returns early. Under JScript equality a null v compares
	/// equal to DBNull.Value, so a missing variable leaves me null-like and skips the link-back.
	/// </summary>
	public __VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) 
    {
		this.Initialize();
		if (Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
		// Stores this handler on the variable so the server side can reach it from the variable.
		// This only happens after the null check above has passed.
		me.jscObject = this; 
    }

	/// <summary>
	/// Entry point the server calls when the linked variable is evaluated. It pushes a stack frame
	/// and declares the nested helpers as script functions. If the OPEN variable is changing, it
	/// loads the parameter table into the matching variables. The result is the value left in frame
	/// slot 19, which no step here changes from its initial null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame )]
	public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) 
    {
		// C# copies of the script's own var declarations; their frame slots are 14 to 19 in the
		// frame layout declared below.
		Object dataTable = null, lVarRoot = null;
		System.Data.DataRow lRow = null;
		Object lVarName = null, lVar = null, returnValue = null;
        // Pushes an activation frame with 20 named slots for the engine. Slot indexes are fixed: 0
        // is edvClient, 2 is edvJSData, 3 to 11 are the helper functions, 12 and 13 are session
        // and arguments, and 14 to 19 are the script locals. The nested static helpers read slots
        // 0 and 2 of this frame by index, so reordering the array breaks them. The finally block
        // at the end pops this frame.
        StackFrame.PushStackFrameForMethod(this, new JSLocalField [] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("dataTable", typeof(object).TypeHandle, 14), new JSLocalField("lVarRoot", typeof(object).TypeHandle, 15), new JSLocalField("lRow", typeof(System.Data.DataRow).TypeHandle, 16), new JSLocalField("lVarName", typeof(object).TypeHandle, 17), new JSLocalField("lVar", typeof(object).TypeHandle, 18), new JSLocalField("return value", typeof(object).TypeHandle, 19)}, ((INeedEngine)this).GetEngine() );


        // The try/finally guarantees PopScriptObject runs even when a lookup, cast or assignment
        // throws. Without it the engine's scope stack would keep this frame, and later calls would
        // resolve parent scopes wrongly.
        try {

			// Builds the script function object for the static edvcodelinked method. It declares
			// two string parameters, the script-visible locals including edvClient and edvJSData,
			// and the helper's source text. The resulting object is stored in frame slot 3 so
			// script code and evaluated expressions can call it by name.
			ScriptFunction fnEdvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 

			// Script function for edvar, stored in slot 4. This is the only helper ValueFromScript
			// actually calls; every variable lookup below goes through it with a single path
			// argument.
			ScriptFunction fnEdvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED).TypeHandle, "edvar", "edvar", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 

			// Script function for edvarlinked, stored in slot 5. It resolves a variable whose
			// value is itself the path of another variable.
			ScriptFunction fnEdvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 

			// Script function for edvarvalue, stored in slot 6. It returns the Value of the
			// variable found at a path.
			ScriptFunction fnEdvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "edvarvalue", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 

			// Script function for edvarvalueserialized, stored in slot 7. It returns a variable's
			// serialized value, or null when that value is an array.
			ScriptFunction fnEdvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 

			// Script function for edvarname, stored in slot 8. It looks a variable up the same way
			// edvar does and returns its Name.
			ScriptFunction fnEdvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED).TypeHandle, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 

			// Script function for edvnew, stored in slot 9. Its local list has no edvJSData entry
			// because the matching static method only reads and writes edvClient.
			ScriptFunction fnEdvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED).TypeHandle, "edvnew", "edvnew", new String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 

			// Script function for edvcode, stored in slot 10. It runs a variable's code with
			// either the current script data or new data built from the args it is given.
			ScriptFunction fnEdvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED).TypeHandle, "edvcode", "edvcode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 

			// Script function for edvDebugPause, stored in slot 11. It is the only declaration
			// whose first flag is true, and its static method is the only nested one carrying
			// HasStackFrame, which gives it its own frame for evaluated expressions.
			ScriptFunction fnEdvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:555", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 

			// Script-level globals exposed to the script by name in slots 12 and 13. They are
			// filled once below and never changed here except by reloading from the frame.
			Object session, arguments; 
			// Each LateBinding names one member to resolve at run time. Its obj is set just before
			// use, so a single binding can be reused across loop iterations.
			LateBinding changingBinding = 
				new LateBinding("Changing"); 

			LateBinding nameBinding = 
				new LateBinding("Name"); 

			LateBinding parentBinding = 
				new LateBinding("Parent"); 

			LateBinding selectBinding = 
				new LateBinding("Select"); 

			LateBinding getEnumeratorBinding = 
				new LateBinding("GetEnumerator"); 

			LateBinding startsWithBinding = 
				new LateBinding("StartsWith"); 

			LateBinding substringBinding = 
				new LateBinding("Substring"); 

			LateBinding valueBinding = 
				new LateBinding("Value"); 

			// Second Name binding, kept separate from nameBinding for the unmatched-row message.
			// That way it never inherits the obj set on the loading path.
			LateBinding errorNameBinding = 
				new LateBinding("Name"); 

			// session is the client's script object, or null when edvClient is null or DBNull
			// under JScript equality. It is published to the frame in slot 12.
			session = 
				Equality.JScriptEquals(edvClient, System.DBNull.Value) 
				? null 
				: (edvClient.jsObject); 

			// arguments mirrors the script data's argument list, or null when no script data was
			// supplied. It is published in slot 13.
			arguments = 
				Equality.JScriptEquals(edvJSData, System.DBNull.Value) 
				? null 
				: (edvJSData.Arguments); 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
			// Looks up the OPEN variable through the nested edvar. Only one argument is passed, so
			// edvar sees no sender and takes the server-wide lookup path with the client and
			// script data it reads from this frame's slots 0 and 2. All locals were copied into
			// the frame first so the callee sees current values.
			object openVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), fnEdvar, new Object [] { 
				".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN"}, false, false, ((INeedEngine)this).GetEngine() ); 

			// Reloads every mutable local from the frame after the call. The nested helpers write
			// slots 0 and 2 back into this frame, and any evaluated debug code may change others,
			// so skipping this reload would leave stale C# copies.
			edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
			edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
			edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
			session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
			arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
			dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
			lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
			lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
			lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
			lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
			returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
			// Reads the Changing property of the OPEN variable late-bound. Convert.ToBoolean with
			// JScript rules treats a missing or null value as false, so the whole load is skipped
			// and the method falls through to the final copy-back and returns.
			changingBinding.obj = Convert.ToObject(openVariable, ((INeedEngine)this).GetEngine() ); 
			if (Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) { 

				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
				// Fetches the ONCHANGED variable only to use its Name as the prefix of the status
				// message written next.
				object onChangedVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), fnEdvar, new Object [] { 
					".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN.ONCHANGED"}, false, false, ((INeedEngine)this).GetEngine() ); 
				edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
				edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
				edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
				session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
				arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
				dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
				lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
				lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
				lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
				lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
				returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
				nameBinding.obj = Convert.ToObject(onChangedVariable, ((INeedEngine)this).GetEngine() ); 

				// Publishes the loading status text through the shared static edvInfo, in the form
				// "<ONCHANGED name> : Chargement des paramètres généraux.". It is set before any
				// row is processed.
				JSCVariable.edvInfo = Convert.ToString(nameBinding.GetNonMissingValue(), true) + " : Chargement des paramètres généraux."; 
				// The table comes from the Value of the sender's parent, not from the OPEN
				// variable looked up above. A null edvSender or a parent without a Parent chain
				// throws here, inside the try, so the frame is still popped.
				dataTable = edvSender.Parent.Value; 

				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
				// Looks up the EDVAPPLI variable; its Parent, read next, becomes the root under
				// which every IdParam is resolved.
				object appliVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), fnEdvar, new Object [] { 
					".{VELDETEC}.SYSTEM.EDVAPPLI"}, false, false, ((INeedEngine)this).GetEngine() ); 
				edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
				edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
				edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
				session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
				arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
				dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
				lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
				lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
				lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
				lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
				returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
				parentBinding.obj = Convert.ToObject(appliVariable, ((INeedEngine)this).GetEngine() ); 
				// GetNonMissingValue turns a missing Parent member into null rather than the
				// JScript missing marker, so the null test below catches both.
				lVarRoot = parentBinding.GetNonMissingValue(); 
				
				// JScript equality against DBNull.Value matches a null or undefined root. In that
				// case no rows are processed and no Error cells are written.
				if (!Equality.JScriptEquals(lVarRoot, System.DBNull.Value)) { 
					// Clears the row variable before the loop so the frame never exposes a row
					// from an earlier call while the first Select runs.
					lRow = null; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
					// Calls DataTable.Select(filter, sort) late-bound. The empty filter keeps
					// every row, and "SortIndex" sorts ascending. For example, rows with SortIndex
					// 3, 1 and 2 come back in the order 1, 2, 3. When two rows map to the same
					// variable, the later one in this order overwrites the earlier one.
					selectBinding.obj = Convert.ToObject(dataTable, ((INeedEngine)this).GetEngine() ); 
					object selectedRows = selectBinding.Call(new Object [] { 
						"", 
						"SortIndex"}
					, false, false, ((INeedEngine)this).GetEngine() ); 
					edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
					edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
					session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
					arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
					dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
					lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
					lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
					lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
					lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
					returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
					// Select returns a DataRow array; GetEnumerator on it yields an enumerator,
					// which is what the for-in below walks.
					getEnumeratorBinding.obj = Convert.ToObject(selectedRows, ((INeedEngine)this).GetEngine() ); 
					object rowEnumerable = getEnumeratorBinding.Call(new Object [] {}
					, false, false, ((INeedEngine)this).GetEngine() ); 
					edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
					edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
					session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
					arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
					dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
					lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
					lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
					lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
					lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
					returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
					// ForIn.JScriptGetEnumerator wraps the enumerator object so the C# loop can
					// step through it with the same semantics as a JScript for-in over an
					// enumerator.
					IEnumerator rows = ForIn.JScriptGetEnumerator(Convert.ToForInObject(rowEnumerable, ((INeedEngine)this).GetEngine() )); 
					while(rows.MoveNext()) { 
						// Each element is cast to DataRow; a non-row element would throw
						// InvalidCastException and end the load with the frame still popped by the
						// finally block.
						lRow = (DataRow)rows.Current; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
						// Reads the IdParam cell, which names the target variable. It is used
						// untyped as the script does, so StartsWith and Substring below are
						// resolved late-bound on whatever object the cell holds.
						object idParam = lRow["IdParam"]; 
						edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
						edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
						edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
						session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
						arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
						dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
						lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
						lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
						lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
						lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
						returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
						// lVarName takes the row's id, and lVar is reset to null for each row.
						// Without the reset, a row whose lookup returns nothing could reuse the
						// previous row's variable.
						lVarName = idParam; 
						lVar = System.DBNull.Value; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
						// Late-bound StartsWith(":") on the id. A DBNull id has no such member, so
						// a row with an empty IdParam fails here rather than being skipped.
						startsWithBinding.obj = Convert.ToObject(lVarName, ((INeedEngine)this).GetEngine() ); 
						object startsWithColon = startsWithBinding.Call(new Object [] { 
							":"}
						, false, false, ((INeedEngine)this).GetEngine() ); 
						edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
						edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
						edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
						session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
						arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
						dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
						lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
						lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
						lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
						lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
						returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
						// Chooses the lookup key. An id starting with a colon is mapped into the
						// edvAppli subtree of the root, and any other id is used as a path under
						// the root as it stands.
						if (Convert.ToBoolean(startsWithColon, true)) { 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
							// Captures the default this object of the current frame. It is passed
							// to CallValue as the receiver context for the indexer lookup below.
							object defaultThis = ((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(); 

							// The root and a one-element argument array are prepared before the
							// Substring call, so the index key can be filled in after the name is
							// computed.
							object indexRoot = 
								lVarRoot; 
							Object[] indexArgs = 
								new Object [1]; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
							// Substring(1) drops only the leading colon. For example, an id of
							// ":Language" gives "Language", and the key becomes
							// "edvAppli.Language". An id of just ":" gives an empty string, making
							// the key "edvAppli.".
							substringBinding.obj = Convert.ToObject(lVarName, ((INeedEngine)this).GetEngine() ); 
							string subName = Convert.ToString(substringBinding.Call(new Object [] { 
								1}
							, false, false, ((INeedEngine)this).GetEngine() ), true); 
							edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
							edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
							edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
							session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
							arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
							dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
							lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
							lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
							lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
							lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
							returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
							// Builds the prefixed key in the argument slot that the indexer call
							// reads.
							indexArgs[0] = 
								"edvAppli." + 
								subName; 
							// CallValue with the brackets flag set to true performs an index read,
							// root[key], rather than a method call. The result is whatever the
							// root's indexer returns for that path, including null when nothing
							// matches.
							object foundVariable = LateBinding.CallValue(defaultThis, indexRoot, indexArgs, false, true, ((INeedEngine)this).GetEngine() ); 
							edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
							edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
							edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
							session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
							arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
							dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
							lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
							lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
							lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
							lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
							returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
							// Stores the prefixed lookup result as the row's target variable.
							lVar = foundVariable; } else { 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
							// Same indexed read as the colon branch, but keyed by the raw id. For
							// example, "Display.Width" is looked up as root["Display.Width"].
							object foundVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), lVarRoot, new Object [] { 
								lVarName}
							, false, true, ((INeedEngine)this).GetEngine() ); 
							edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
							edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
							edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
							session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
							arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
							dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
							lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
							lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
							lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
							lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
							returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
							lVar = foundVariable; 
						} 
						// JScript equality with DBNull.Value treats a null lookup result as not
						// found. Only a found variable can receive a value and have its Error cell
						// cleared.
						if (!Equality.JScriptEquals(lVar, System.DBNull.Value)) { 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
							// DataRow.IsNull("Value") is true for a DBNull cell. Such rows leave
							// the variable's current value untouched but still count as matched.
							bool valueIsNull = 
								lRow.IsNull("Value"); 
							edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
							edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
							edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
							session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
							arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
							dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
							lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
							lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
							lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
							lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
							returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
							if (!valueIsNull) { 
								// Points the Value binding at the found variable. The assignment
								// happens through SetValue below, after the cell has been read.
								valueBinding.obj = Convert.ToObject(lVar, ((INeedEngine)this).GetEngine() ); 
								
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
								((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 

								// The cell is passed through untyped, so the variable receives the
								// column's stored object, such as a string or number, with any
								// conversion left to the variable's Value setter.
								object rowValue = 
									lRow["Value"]; 
								edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
								edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
								edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
								session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
								arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
								dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
								lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
								lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
								lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
								lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
								returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
								// Late-bound assignment of the variable's Value. Setting it can
								// trigger further server work on that variable, and this happens
								// in SortIndex order row by row.
								valueBinding.SetValue(rowValue); } 
							// Clears any Error text left from an earlier load, so a matched row
							// always ends with DBNull in Error whether or not its Value was
							// applied.
							lRow["Error"] = System.DBNull.Value; } else { 
							// Marks the row as unmatched with the fixed text "Variable
							// introuvable". This marker and the status message below are the only
							// reports of a missing target; the loop then continues with the next
							// row.
							lRow["Error"] = "Variable introuvable"; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
							((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
							// Looks up the ONCHANGED variable again only for its Name, used as the
							// message prefix.
							object errorVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), fnEdvar, new Object [] { 
								".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN.ONCHANGED"}, false, false, ((INeedEngine)this).GetEngine() ); 
							edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0]; 
							edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1]; 
							edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2]; 
							session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12]; 
							arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13]; 
							dataTable = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14]; 
							lVarRoot = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15]; 
							lRow = (System.Data.DataRow)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16]; 
							lVarName = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17]; 
							lVar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]; 
							returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19]; 
							errorNameBinding.obj = Convert.ToObject(errorVariable, ((INeedEngine)this).GetEngine() ); 
							// Writes a status message naming the unmatched id through edvInfo, in
							// the form "<name> : la donnée sauvegardée '<id>' ne correspond à
							// aucune variable.".
							JSCVariable.edvInfo = Convert.ToString(errorNameBinding.GetNonMissingValue(), true) + " : la donnée sauvegardée '" + Convert.ToString(lVarName, true) + "' ne correspond à aucune variable.";
						} 
					} 
				} 
			} 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = fnEdvcodelinked; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = fnEdvar; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = fnEdvarlinked; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = fnEdvarvalue; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = fnEdvarvalueserialized; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = fnEdvarname; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = fnEdvnew; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = fnEdvcode; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = fnEdvDebugPause; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = dataTable; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = lVarRoot; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = lRow; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = lVarName; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = lVar; 
			((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = returnValue; 
		} finally { 
			 ((INeedEngine)this).GetEngine().PopScriptObject(); }
		// No step of the script sets a return value, so this returns the value reloaded from frame
		// slot 19, which this method only ever fills with its initial null.
		return returnValue; 
    }

	/// <summary>
	/// Resolves the variable named by pvarlink, turns its Value into a string, appends psubvar and
	/// runs server code on the resulting path. For example, a link variable holding ".A.B" with
	/// psubvar ".C" runs edvcode on ".A.B.C". Client and script data come from the calling frame's
	/// slots 0 and 2, and are written back there before returning.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) 
    {
		// The top of the scope stack is this helper's own scope, so GetParent reaches the frame of
		// the caller that declared it, which holds edvClient in slot 0 and edvJSData in slot 2.
		ScriptObject parentScope = v.ScriptObjectStackTop().GetParent(); 

		object result; 

		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0]; 

		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2]; 

		LateBinding toStringBinding = 
			new LateBinding("ToString"); 

		// ToString is resolved late-bound on the linked variable's Value, so a null Value fails
		// here before any code runs.
		toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v); 

		result = 
			EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringBinding.Call(new Object [] {}, false, false, v ), true) + psubvar, edvClient, edvJSData); 

		// Writes the client and script data back to the caller's slots 0 and 2. ValueFromScript
		// reloads those slots after every call, so the values returned here become its current
		// ones.
		ScriptObject callerScope = v.ScriptObjectStackTop().GetParent(); 
		((StackFrame)callerScope).localVars[0] = edvClient; 
		((StackFrame)callerScope).localVars[2] = edvJSData; 

		return result; 
    }

	/// <summary>
	/// Returns the variable named varName. With a sender, the name is resolved through the sender's
	/// indexer, so relative paths work. Without one, it goes through the server-wide lookup using
	/// the caller's client and script data. ValueFromScript always calls it without a sender.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) 
    {
		ScriptObject parentScope = v.ScriptObjectStackTop().GetParent(); 

		EDV.EDVInterfaces.IVariable result; 

		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0]; 

		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2]; 

		// JScript equality against null also matches DBNull and undefined, so an omitted second
		// argument takes the server-wide path.
		if (!Equality.JScriptEquals(edvSender, null)) { 
			result = 
				edvSender[varName]; 

		} else { 
			result = 
				EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData); 
		} 

		// Same write-back of slots 0 and 2 as the other helpers, keeping the caller's reloads
		// consistent.
		ScriptObject callerScope = v.ScriptObjectStackTop().GetParent(); 
		((StackFrame)callerScope).localVars[0] = edvClient; 
		((StackFrame)callerScope).localVars[2] = edvJSData; 

		return result; 
    }

	/// <summary>
	/// Two-step lookup: it reads the variable at varLinkName, converts its Value to a string and
	/// looks that string up as a variable path. For example, if ".CFG.TARGET" holds ".APP.SIZE",
	/// the result is the variable at ".APP.SIZE".
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) 
    {
		ScriptObject parentScope = v.ScriptObjectStackTop().GetParent(); 

		EDV.EDVInterfaces.IVariable result; 

		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0]; 

		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2]; 

		LateBinding toStringBinding = 
			new LateBinding("ToString"); 

		toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v); 

		// The second lookup uses the same client and script data as the first, so both paths
		// resolve in the same client context.
		result = 
			EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new Object [] {}, false, false, v ), true), edvClient, edvJSData); 

		ScriptObject callerScope = v.ScriptObjectStackTop().GetParent(); 
		((StackFrame)callerScope).localVars[0] = edvClient; 
		((StackFrame)callerScope).localVars[2] = edvJSData; 

		return result; 
    }

	/// <summary>
	/// Returns the Value of the variable at varName by a server-wide lookup; no sender-relative
	/// form exists for this helper.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) 
    {
		ScriptObject parentScope = v.ScriptObjectStackTop().GetParent(); 

		object result; 

		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0]; 

		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2]; 

		result = 
			EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value; 

		ScriptObject callerScope = v.ScriptObjectStackTop().GetParent(); 
		((StackFrame)callerScope).localVars[0] = edvClient; 
		((StackFrame)callerScope).localVars[2] = edvJSData; 

		return result; 
    }

	/// <summary>
	/// Returns a variable's serialized value unless it is an array, in which case it returns
	/// DBNull, which JScript sees as null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) 
    {
		ScriptObject parentScope = v.ScriptObjectStackTop().GetParent(); 
		Object value, result; 
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0]; 

		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2]; 

		LateBinding getTypeBinding = 
			new LateBinding("GetType"); 

		LateBinding isArrayBinding = 
			new LateBinding("IsArray"); 

		value = 
			EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized; 

		// GetType and IsArray are both resolved late-bound; a null serialized value has no
		// GetType, so that case fails rather than returning null.
		getTypeBinding.obj = Convert.ToObject(value, v); 
		isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new Object [] {}, false, false, v ), v); 
		// For example, a serialized string is returned as is, while a byte array yields DBNull.
		result = 
			Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) 
			? System.DBNull.Value 
			: value; 

		ScriptObject callerScope = v.ScriptObjectStackTop().GetParent(); 
		((StackFrame)callerScope).localVars[0] = edvClient; 
		((StackFrame)callerScope).localVars[2] = edvJSData; 

		return result; 
    }

	/// <summary>
	/// Returns only the Name of a variable, found the same way as edvar: through the sender's
	/// indexer when a sender is given, otherwise through the server-wide lookup.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.String edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) 
    {
		ScriptObject parentScope = v.ScriptObjectStackTop().GetParent(); 

		string result; 

		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0]; 

		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2]; 

		if (!Equality.JScriptEquals(edvSender, null)) { 
			result = 
				edvSender[varName].Name; 

		} else { 
			result = 
				EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name; 
		} 

		ScriptObject callerScope = v.ScriptObjectStackTop().GetParent(); 
		((StackFrame)callerScope).localVars[0] = edvClient; 
		((StackFrame)callerScope).localVars[2] = edvJSData; 

		return result; 
    }

	/// <summary>
	/// Builds a variable from a model source. With no newName, it returns
	/// Variable.FromModel(source) directly; otherwise the client clones that model under newName.
	/// Only the client is read from the caller's frame, and only slot 0 is written back.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) 
    {
		ScriptObject parentScope = v.ScriptObjectStackTop().GetParent(); 

		EDV.EDVInterfaces.IVariable result; 

		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0]; 

		// Compares against a null string reference, so an empty string is a real name and goes
		// through Clone.
		if (newName == (System.String) null) { 
			result = 
				EDV.EDVServer.Variable.FromModel(source); 

		} else { 
			result = 
				edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName); 
		} 

		ScriptObject callerScope = v.ScriptObjectStackTop().GetParent(); 
		((StackFrame)callerScope).localVars[0] = edvClient; 

		return result; 
    }

	/// <summary>
	/// Runs server code for pvar. When args is non-null, the code gets fresh script data built from
	/// args; otherwise it shares the caller's edvJSData, so its arguments and debug id carry over.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.Object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) 
    {
		ScriptObject parentScope = v.ScriptObjectStackTop().GetParent(); 

		object result; 

		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0]; 

		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2]; 

		// A new EDVJSData is created only for non-null args, leaving the caller's own script data
		// unchanged in both cases.
		result = 
			EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData); 

		ScriptObject callerScope = v.ScriptObjectStackTop().GetParent(); 
		((StackFrame)callerScope).localVars[0] = edvClient; 
		((StackFrame)callerScope).localVars[2] = edvJSData; 

		return result; 
    }

	/// <summary>
	/// Debugger hook that blocks in EDVDebug.Pause. Each non-null string that Pause returns is
	/// evaluated in this helper's own frame, and the result or an error text is handed back as
	/// localValues on the next Pause call. The loop ends when Pause returns null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) 
    {
		object msg = null; 
		object returnValue = null; 
		ScriptObject parentScope = v.ScriptObjectStackTop().GetParent(); 
		System.String toEval; 
		// Only the script data is taken from the caller; its debug id tells Pause which debug
		// session this stop belongs to.
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2]; 

		// With no script data the debug id passed is 0. A null or DBNull thisObject is replaced by
		// this helper's own this, so Pause always receives a receiver to inspect.
		while ((toEval = 
			EDV.EDVServer.EDVDebug.Pause( 
			Equality.JScriptEquals(edvJSData, System.DBNull.Value) 
			? (long) 0 
			: (edvJSData.edvDebugId), line, localValues, 
			Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value) 
			? (@this) 
			: (thisObject))) != (System.String) null) { 
		try { 
			// Copies the helper's locals into its frame before evaluating, so the expression can
			// read and assign line, localValues, toEval and the others by name.
			ScriptObject outerScope = v.ScriptObjectStackTop().GetParent(); 
			((StackFrame)outerScope).localVars[2] = edvJSData; 
			((StackFrame)v.ScriptObjectStackTop()).localVars[0] = line; 
			((StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues; 
			((StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject; 
			((StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval; 
			((StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg; 
			((StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue; 
			((StackFrame)v.ScriptObjectStackTop()).localVars[6] = edvJSData; 
			// Evaluates the debugger's expression in the current engine scope, which is this
			// helper's frame with the caller's frame above it.
			object evalResult = 
				Eval.JScriptEvaluate(toEval, v); 
			// Reloads locals the evaluated code may have changed. The copy from slot 6 of this
			// frame is applied last, so it decides the final edvJSData value.
			ScriptObject evalScope = v.ScriptObjectStackTop().GetParent(); 
			edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)evalScope).localVars[2]; 

			line = (int)Convert.Coerce2(((StackFrame)v.ScriptObjectStackTop()).localVars[0], TypeCode.Int32, false); 
			localValues = ((StackFrame)v.ScriptObjectStackTop()).localVars[1]; 
			thisObject = ((StackFrame)v.ScriptObjectStackTop()).localVars[2];; 
			toEval = Convert.ToString(((StackFrame)v.ScriptObjectStackTop()).localVars[3], true); 
			msg = ((StackFrame)v.ScriptObjectStackTop()).localVars[4]; 
			returnValue = ((StackFrame)v.ScriptObjectStackTop()).localVars[5]; 
			edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop()).localVars[6]; 
			// The evaluation result replaces localValues, so the next Pause call shows what the
			// expression produced rather than the reloaded slot.
			localValues = 
				evalResult; 
		} catch (System.Exception exception) { 
			// Any exception, including a JScript throw, is converted to its script value. It is
			// sent to the debugger as "Error : <message>", and the pause loop continues instead of
			// ending.
			msg = 
				Try.JScriptExceptionValue(exception, v); 
			localValues = 
				"Error : " + 
				Convert.ToString(msg, true); 
		} 
		} 

		// After the loop, the script data and locals are written back so the caller's frame and
		// this helper's slots hold the values left by the last evaluated expression.
		ScriptObject finalScope = v.ScriptObjectStackTop().GetParent(); 
		((StackFrame)finalScope).localVars[2] = edvJSData; 
		((StackFrame)v.ScriptObjectStackTop()).localVars[0] = line; 
		((StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues; 
		((StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject; 
		((StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval; 
		((StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg; 
		((StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue; 
		((StackFrame)v.ScriptObjectStackTop()).localVars[6] = edvJSData; 
    }
}

}
