/*
 * Rebuilds an application's model table when its save flag is on. ValueFromScript reads the SAVE
 * flag and asks the client for the domain's variables. For each variable whose save location
 * passes the check and whose name is not yet in the table, it adds a row. It then copies every row
 * into a fresh table ordered by SortIndex and stores that table back. The body runs in C# through
 * JScript late binding over a stack frame that ValueFromScript pushes and pops, and the helper
 * ScriptFunctions such as edvar read the client and script data from slots 0 and 2 of that frame,
 * so those slots must be filled before the body calls any helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Reflection;

using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Handler object tied to one Variable through its constructor; ValueFromScript carries the
	/// logic and returns null.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// JScript text of the handler; ValueFromScript follows the same flow with late-bound
		/// calls, so a change in behaviour has to be made in the C# body.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.MODEL.SAVE\").Value) {\r\n\tvar varRef = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\");\r\n\tvar domain = varRef.Domain.ToUpper();\r\n\tvar lModelTable = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.MODEL\").Value;\r\n\tvar variables = edvClient.GetVariables(\"^\" + Regex.Escape(edvTools.Domain(domain)) + \"(?!PUPITRE)\");\r\n\tlModelTable.CaseSensitive = false;\r\n\tfor(var lVar in variables.Values)\r\n\t\tif (EDV.SaveLocation.ContainsLocation(lVar.SaveLocation, EDV.SaveLocation.Application)\r\n\t\t&& (domain + \" / \" + lVar.Name + \" / \" + relName) != \"\"){\r\n\t\t\tvar relName = edvTools.GetRelativeName(varRef.Name, lVar.Name);\r\n\t\t\tif(lModelTable.Select(\"IdParam = '\" + lVar.Name + \"'\"\r\n\t\t\t\t+ \" OR IdParam = '\" + relName.ToUpper() + \"'\"\r\n\t\t\t\t).Length == 0) {\r\n\t\t\t\t\tedvInfo = \"\tadd \" + typeof(relName);\r\n\t\t\t\t\tvar newRow = lModelTable.NewRow();\r\n\t\t\t\t\tnewRow[0] = relName;\r\n\t\t\t\t\tnewRow[1] = lVar.Value;\r\n\t\t\t\t\tnewRow[\"SortIndex\"] = 9999;\r\n\t\t\t\t\tlModelTable.Rows.Add(newRow);\r\n\t\t\t\t}\r\n\t\t}\r\n\r\n\tvar rows = lModelTable.Select(\"\", \"SortIndex\");\r\n\tlModelTable = lModelTable.Clone();\r\n\tfor(var row in rows.GetEnumerator()){\r\n\t\tvar newRow = lModelTable.NewRow();\r\n\t\tnewRow.ItemArray = row.ItemArray;\r\n\t\tlModelTable.Rows.Add(newRow);\r\n\t}\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.MODEL\").Value = lModelTable;\r\n}";
		public const double _edvjsc_time = 1.8331867016682836E+21;
		public static Int32 _edvjsc_line = 41693;
		
		/// <summary>
		/// The Variable and the client are supplied by the caller; the client argument is not
		/// stored.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			// me is assigned even when v is null, but the back-link from the variable to this
			// handler is set only for a non-null variable.
			if ((me = v) == null) return;
			me.jscObject = this;
		}
		
		/// <summary>
		/// HasStackFrame: the method builds and owns its JScript frame instead of getting one from
		/// the engine, which is why it pushes and pops the frame itself.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// All late-bound calls, conversions and function declarations below use this one
			// engine, so the frame pushed next lands on its stack.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot order is a contract: the nested helpers read slots 0 and 2 by index, and the
			// writes further down also go by index. Adding or moving a local means keeping this
			// list, those writes and the helpers in step.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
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
						new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12),
						new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13),
						new Microsoft.JScript.JSLocalField("varRef", typeof(Object).TypeHandle, 14),
						new Microsoft.JScript.JSLocalField("domain", typeof(Object).TypeHandle, 15),
						new Microsoft.JScript.JSLocalField("lModelTable", typeof(Object).TypeHandle, 16),
						new Microsoft.JScript.JSLocalField("variables", typeof(Dictionary<string, EDV.EDVInterfaces.IVariable>).TypeHandle, 17),
						new Microsoft.JScript.JSLocalField("lVar", typeof(Object).TypeHandle, 18),
						new Microsoft.JScript.JSLocalField("relName", typeof(Object).TypeHandle, 19),
						new Microsoft.JScript.JSLocalField("newRow", typeof(Object).TypeHandle, 20),
						new Microsoft.JScript.JSLocalField("rows", typeof(Object).TypeHandle, 21),
						new Microsoft.JScript.JSLocalField("row", typeof(Object).TypeHandle, 22),
						new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 23)
					}, engine);
			// Right after the push, the stack top is the frame just created, so localVars here is
			// the array described above.
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
			object returnValue = null;
			// Everything after the push sits in try so the finally pop always runs and the engine
			// stack stays balanced even when the script throws.
			try {
				
				// Slot 12 receives the client's script object only for a non-null client;
				// otherwise it keeps its initial value.
				if(edvClient != null)
					stackFrame.localVars[12] = edvClient.jsObject;
				
				// Slot 13 holds the call's arguments only when script data was passed.
				if(edvJSData != null)
					stackFrame.localVars[13] = edvJSData.Arguments;
				
				// Each declaration binds a ScriptFunction to the static method of the same name in
				// this class, giving its parameter names, its local layout (client and script data
				// at the end) and its JScript text. The script body reaches these only through the
				// frame slots filled below.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// The script body calls this one with a single name, so edvSender stays unset and
				// the lookup goes to the server.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[]{
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Two-step lookup: the first variable's value is taken as the name of the variable
				// to return.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[]{
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Shortcut returning only the Value of the named variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[]{
					"varName"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Serialized value of the named variable; array values are not passed on.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{
					"varName"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Same branch as edvar but returns only the Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[]{
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Its locals carry no script-data slot, because edvnew needs only the client.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[]{
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Uses the current script data unless explicit arguments are given.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[]{
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The only declaration whose first flag is true; edvDebugPause is also the only
				// helper that swaps its locals with frame slots around an eval.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_MODEL_SAVE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("line", typeof(Int32).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:556", typeof(Object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Slots 0 to 11 are filled before the body runs, because each helper reaches back
				// into this frame for the client (0) and the script data (2).
				stackFrame.localVars[0] = edvClient;
				stackFrame.localVars[1] = edvSender;
				stackFrame.localVars[2] = edvJSData;
				stackFrame.localVars[3] = edvcodelinked;
				stackFrame.localVars[4] = edvar;
				stackFrame.localVars[5] = edvarlinked;
				stackFrame.localVars[6] = edvarvalue;
				stackFrame.localVars[7] = edvarvalueserialized;
				stackFrame.localVars[8] = edvarname;
				stackFrame.localVars[9] = edvnew;
				stackFrame.localVars[10] = edvcode;
				stackFrame.localVars[11] = edvDebugPause;
				
				// Script locals live in C# variables while the body runs and are copied into slots
				// 14 to 22 only at the end.
				object varRef = null;
				object domain = null;
				object lModelTable = null;
				Dictionary<string, EDV.EDVInterfaces.IVariable> variables = null;
				object lVar = null;
				object relName = null;
				object newRow = null;
				object rows = null;
				object row = null;
				
				// Receiver passed to every late-bound call of a helper, as a bare function call in
				// JScript would use.
				object defaultThis = ((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject();
				// Reads the SAVE flag variable; when its Value converts to false nothing else runs
				// and the method returns null.
				object saveVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new object[]{ ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.MODEL.SAVE" }, false, false, engine);
				if (Microsoft.JScript.Convert.ToBoolean(GetLateBoundMember(saveVariable, "Value", engine), true)) {
					varRef = Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new object[]{ ".{VELDETEC}.SYSTEM.EDVAPPLI" }, false, false, engine);
					// The domain is upper-cased once and reused for the regex prefix and for the
					// text built in the loop test.
					domain = InvokeLateBoundMember(GetLateBoundMember(varRef, "Domain", engine), "ToUpper", new object[0], engine);
					// lModelTable holds the table object itself, so the rows added below change
					// the table the MODEL variable already refers to until the clone replaces it.
					lModelTable = GetLateBoundMember(Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new object[]{ ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.MODEL" }, false, false, engine), "Value", engine);
					// Builds an anchored pattern: the edvTools.Domain text is escaped so dots
					// match literally, and the lookahead drops names where PUPITRE follows right
					// after that prefix. For a prefix "A.B" the pattern is "^A\.B(?!PUPITRE)",
					// which matches "A.BX" but not "A.BPUPITRE1".
					variables = edvClient.GetVariables("^" + Regex.Escape(EDV.edvTools.Domain(Microsoft.JScript.Convert.ToString(domain, true))) + "(?!PUPITRE)");
					// With CaseSensitive off, the Select filters below compare IdParam without
					// regard to case, so "abc" finds a row holding "ABC".
					SetLateBoundMember(lModelTable, "CaseSensitive", false, engine);
					
					// JScript for-in over the dictionary values, so lVar is each IVariable
					// returned by GetVariables.
					System.Collections.IEnumerator variableEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(variables.Values, engine));
					while (variableEnumerator.MoveNext()) {
						lVar = variableEnumerator.Current;
						// SaveLocation.ContainsLocation decides whether the variable's
						// save-location text includes the given location, and only those variables
						// are considered for the table.
						if (EDV.SaveLocation.ContainsLocation(Microsoft.JScript.Convert.ToString(GetLateBoundMember(lVar, "SaveLocation", engine), true), "X")
							&& (Microsoft.JScript.Convert.ToString(domain, true) + " / " + Microsoft.JScript.Convert.ToString(GetLateBoundMember(lVar, "Name", engine), true) + " / " + Microsoft.JScript.Convert.ToString(relName, true)) != "") {
							// Name of the variable relative to the application variable; it
							// becomes the key written to the new row.
							relName = EDV.edvTools.GetRelativeName(Microsoft.JScript.Convert.ToString(GetLateBoundMember(varRef, "Name", engine), true), Microsoft.JScript.Convert.ToString(GetLateBoundMember(lVar, "Name", engine), true));
							// Quotes inside names are doubled so the filter stays a valid
							// expression. A row counts as existing when IdParam equals either the
							// full name or the upper-cased relative name.
							string filter = "IdParam = '" + EscapeFilterValue(Microsoft.JScript.Convert.ToString(GetLateBoundMember(lVar, "Name", engine), true)) + "'"
								+ " OR IdParam = '" + EscapeFilterValue(Microsoft.JScript.Convert.ToString(InvokeLateBoundMember(relName, "ToUpper", new object[0], engine), true)) + "'";
							object selectedRows = InvokeLateBoundMember(lModelTable, "Select", new object[]{ filter }, engine);
							// A row is added only when Select finds no match, so running the
							// handler again adds no duplicates and never changes rows that already
							// exist.
							if (Microsoft.JScript.Equality.JScriptEquals(GetLateBoundMember(selectedRows, "Length", engine), 0)) {
								// edvInfo gets "\tadd " followed by the JScript type name of
								// relName, for example "\tadd string".
								edvInfo = "\tadd " + Microsoft.JScript.Typeof.JScriptTypeof(relName);
								newRow = InvokeLateBoundMember(lModelTable, "NewRow", new object[0], engine);
								// Column 0 receives the relative name and column 1 the variable's
								// current value.
								Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(newRow, new object[]{ 0 }, relName);
								Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(newRow, new object[]{ 1 }, GetLateBoundMember(lVar, "Value", engine));
								// SortIndex 9999 puts new rows after rows with lower indices once
								// the table is sorted below.
								Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(newRow, new object[]{ "SortIndex" }, 9999);
								InvokeLateBoundMember(GetLateBoundMember(lModelTable, "Rows", engine), "Add", new object[]{ newRow }, engine);
							}
						}
					}
					
					// An empty filter selects every row and the sort argument orders them by
					// ascending SortIndex. Example: rows with SortIndex 3, 9999 and 1 come back as
					// 1, 3, 9999.
					rows = InvokeLateBoundMember(lModelTable, "Select", new object[]{ "", "SortIndex" }, engine);
					// Clone copies the schema only, giving an empty table with the same columns.
					lModelTable = InvokeLateBoundMember(lModelTable, "Clone", new object[0], engine);
					// rows is a DataRow array; its enumerator walks the rows in the sorted order.
					System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(InvokeLateBoundMember(rows, "GetEnumerator", new object[0], engine), engine));
					while (rowEnumerator.MoveNext()) {
						row = rowEnumerator.Current;
						// A DataRow belongs to one table, so each old row is rebuilt with NewRow
						// on the clone instead of being added directly.
						newRow = InvokeLateBoundMember(lModelTable, "NewRow", new object[0], engine);
						// Copying ItemArray moves every column value at once, so the new row
						// matches the old one column for column.
						SetLateBoundMember(newRow, "ItemArray", GetLateBoundMember(row, "ItemArray", engine), engine);
						InvokeLateBoundMember(GetLateBoundMember(lModelTable, "Rows", engine), "Add", new object[]{ newRow }, engine);
					}
					// Storing a different table object makes the MODEL variable hold the rows in
					// the sorted order.
					SetLateBoundMember(Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new object[]{ ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.MODEL" }, false, false, engine), "Value", lModelTable, engine);
				}
				
				// Final local values go into their frame slots before the frame is popped.
				stackFrame.localVars[14] = varRef;
				stackFrame.localVars[15] = domain;
				stackFrame.localVars[16] = lModelTable;
				stackFrame.localVars[17] = variables;
				stackFrame.localVars[18] = lVar;
				stackFrame.localVars[19] = relName;
				stackFrame.localVars[20] = newRow;
				stackFrame.localVars[21] = rows;
				stackFrame.localVars[22] = row;
				// returnValue is never assigned in the body, so slot 23 and the method's result
				// stay null.
				stackFrame.localVars[23] = returnValue;
			} finally {
				// Pops the frame pushed at the start, whether the body finished or threw.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Reads a property or field by name through JScript late binding. The target is first
		/// converted with Convert.ToObject, and GetNonMissingValue returns the member's value.
		/// </summary>
		private static object GetLateBoundMember(object target, string memberName, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}
		
		/// <summary>
		/// Same binding as GetLateBoundMember, but assigns value to the named member.
		/// </summary>
		private static void SetLateBoundMember(object target, string memberName, object value, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}
		
		/// <summary>
		/// Calls the named method on the converted target with the given arguments and returns its
		/// result.
		/// </summary>
		private static object InvokeLateBoundMember(object target, string memberName, object[] arguments, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}
		
		/// <summary>
		/// Doubles single quotes for a DataTable filter literal, so "O'B" becomes "O''B". A null
		/// value is returned unchanged.
		/// </summary>
		private static string EscapeFilterValue(string value) {
			return value == null ? value : value.Replace("'", "''");
		}
		
		// -- Code de la variable -- //
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			// The stack top is this function's own frame; its parent is the caller's frame, whose
			// slots 0 and 2 hold the client and script data.
			Microsoft.JScript.ScriptObject lastEnter = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)lastEnter;
			object[] localVars = stackFrame.localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject global = lastEnter.GetParent();
			// Resolves pvarlink, turns its value to text and appends psubvar before running code.
			// A linked value "A.B" with psubvar ".C" runs code for "A.B.C".
			return EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}
		
		// -- Code de la variable -- //
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			// Same frame lookup as edvcodelinked: client and script data come from slots 0 and 2
			// of the caller's frame.
			Microsoft.JScript.ScriptObject lastEnter = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)lastEnter;
			object[] localVars = stackFrame.localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject global = lastEnter.GetParent();
			// With a sender, the name is resolved through the sender's indexer; otherwise the
			// server looks it up for the current client and script data.
			if (edvSender != null)
				return (EDV.EDVInterfaces.IVariable)edvSender[varName];
			else
				return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		// -- Code de la variable -- //
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject lastEnter = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)lastEnter;
			object[] localVars = stackFrame.localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject global = lastEnter.GetParent();
			// The inner lookup's Value is turned into text and used as the name for the outer
			// lookup.
			return EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}
		
		// -- Code de la variable -- //
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject lastEnter = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)lastEnter;
			object[] localVars = stackFrame.localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject global = lastEnter.GetParent();
			// Returns only Value; a name the server cannot resolve leaves nothing to read Value
			// from.
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		// -- Code de la variable -- //
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject lastEnter = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)lastEnter;
			object[] localVars = stackFrame.localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject global = lastEnter.GetParent();
			// Reads the serialized form of the named variable's value.
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array values are replaced by DBNull, so callers get either a non-array value or
			// DBNull.
			return (value.GetType().IsArray ? (Object)System.DBNull.Value : value);
		}
		
		// -- Code de la variable -- //
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject lastEnter = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)lastEnter;
			object[] localVars = stackFrame.localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject global = lastEnter.GetParent();
			// Same branching as edvar, returning only the resolved variable's Name.
			if (edvSender != null)
				return edvSender[varName].Name;
			else
				return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		
		// -- Code de la variable -- //
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject lastEnter = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)lastEnter;
			object[] localVars = stackFrame.localVars;
			// Only the client is read here, matching the declaration, which has no script-data
			// slot.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			Microsoft.JScript.ScriptObject global = lastEnter.GetParent();
			// Without a new name, the variable built from the model is returned as is; with one,
			// the client clones it under newName.
			if (newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			else
				return (EDV.EDVInterfaces.IVariable)edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}
		
		// -- Code de la variable -- //
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject lastEnter = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)lastEnter;
			object[] localVars = stackFrame.localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject global = lastEnter.GetParent();
			// Any non-null args replaces the script data with a new EDVJSData built from them;
			// otherwise the caller's data is passed on.
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != (Microsoft.JScript.Missing)null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
		}
		
		// -- Code de la variable -- //
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, Int32 line, object localValues, object thisObject) {
			// These locals mirror the slots declared for edvDebugPause, so eval'd text can see and
			// change them.
			object exception_thrown = null;
			object returnValue = null;
			string toEval;
			Microsoft.JScript.ScriptObject lastEnter = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)lastEnter;
			object[] localVars = stackFrame.localVars;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject global = lastEnter.GetParent();
			// The debugger is paused with the debug id (0 when there is no script data), the line,
			// the current values and the receiver (this when thisObject is null or DBNull). Each
			// non-null string it returns is evaluated, and null ends the loop.
			while(( toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0, line, localValues, thisObject == null || thisObject == DBNull.Value ? @this : thisObject) ) != null) {
				try {
					Microsoft.JScript.ScriptObject lastEnter1 = v.ScriptObjectStackTop().GetParent();
					Microsoft.JScript.StackFrame stackFrame1 = (Microsoft.JScript.StackFrame)lastEnter1;
					object[] localVars1 = stackFrame1.localVars;
					// Before eval, the locals are written to the caller's frame and to this
					// function's frame so the evaluated text reads their current values.
					localVars1[2] = edvJSData;
					Microsoft.JScript.ScriptObject global1 = lastEnter1.GetParent();
					Microsoft.JScript.StackFrame stackFrame2 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
					object[] localVars2 = stackFrame2.localVars;
					localVars2[0] = line;
					localVars2[1] = localValues;
					localVars2[2] = thisObject;
					localVars2[3] = toEval;
					localVars2[4] = exception_thrown;
					localVars2[5] = returnValue;
					localVars2[6] = edvJSData;
					// Evaluates the debugger's text in the engine's current scope.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject lastEnter2 = v.ScriptObjectStackTop().GetParent();
					Microsoft.JScript.StackFrame stackFrame3 = (Microsoft.JScript.StackFrame)lastEnter2;
					object[] localVars3 = stackFrame3.localVars;
					// After eval, the locals are read back because the evaluated text may have
					// assigned to them.
					edvJSData = (EDV.EDVServer.EDVJSData)localVars3[2];
					Microsoft.JScript.ScriptObject global2 = lastEnter2.GetParent();
					Microsoft.JScript.StackFrame stackFrame4 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
					object[] localVars4 = stackFrame4.localVars;
					line = (Int32)Microsoft.JScript.Convert.Coerce2(localVars4[0], TypeCode.Int32, false);
					localValues = localVars4[1];
					thisObject = localVars4[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars4[3], true);
					exception_thrown = localVars4[4];
					returnValue = localVars4[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars4[6];
					// The eval result becomes the values sent to the next Pause, so the debugger
					// sees what its expression produced.
					localValues = evalResult;
				} catch(System.Exception msg) {
					// A failed eval is turned into the text "Error : " plus the exception value,
					// and the loop goes on.
					exception_thrown = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(exception_thrown, true);
				}
			}
			// After the loop, the final locals are written back to both frames, matching the
			// exchange done around each eval.
			Microsoft.JScript.ScriptObject lastEnter3 = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrame5 = (Microsoft.JScript.StackFrame)lastEnter3;
			object[] localVars5 = stackFrame5.localVars;
			localVars5[2] = edvJSData;
			Microsoft.JScript.ScriptObject global3 = lastEnter3.GetParent();
			Microsoft.JScript.StackFrame stackFrame6 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
			object[] localVars6 = stackFrame6.localVars;
			localVars6[0] = line;
			localVars6[1] = localValues;
			localVars6[2] = thisObject;
			localVars6[3] = toEval;
			localVars6[4] = exception_thrown;
			localVars6[5] = returnValue;
			localVars6[6] = edvJSData;
		}
	}
}
