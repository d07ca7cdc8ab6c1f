/*
 * Runs a script handler that merges a model table into a data table whenever the OPEN variable
 * reports Changing. It makes sure the DATA table has SortIndex, Unit and Error columns, removes
 * the first row whose IdParam is '..{System}.Release.Local', then walks the MODEL table's rows by
 * IdParam, adding missing rows as copies and refreshing six columns on rows that already exist.
 * ValueFromScript pushes a JScript stack frame, fills its slots with the call context and helper
 * ScriptFunctions, runs the body through late binding and pops the frame in finally. The static
 * Edv* methods carry out those helpers, reading edvClient and edvJSData from slots 0 and 2 of the
 * parent frame and writing them back before they return.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Collections;

/// <summary>
/// Serializable handler type; it plugs into the server by deriving from JSCVariable and overriding
/// ValueFromScript.
/// </summary>
[Serializable()] 
public class __VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING: EDV.EDVServer.EDVJSC.JSCVariable
{

	/// <summary>
	/// JScript text of the handler. ValueFromScript performs the same statements through late-bound
	/// calls and never reads this string, so editing the string alone does not change what
	/// ValueFromScript does.
	/// </summary>
	public static System.Object _edvjsc_source
	=
		"if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN\").Changing){\r\n"+
		"\tvar dataTable = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA\").Value;\r\n"+
		"\tif (!dataTable.Columns.Contains(\"SortIndex\"))\r\n"+
		"\t\tdataTable.Columns.Add(\"SortIndex\", Int32);\r\n"+
		"\r\n"+
		"\tif (!dataTable.Columns.Contains(\"Unit\"))\r\n"+
		"\t\tdataTable.Columns.Add(\"Unit\", String);\r\n"+
		"\r\n"+
		"\tif (!dataTable.Columns.Contains(\"Error\"))\r\n"+
		"\t\tdataTable.Columns.Add(\"Error\", String);\r\n"+
		"\r\n"+
		"\tvar rows = dataTable.Select(\"IdParam = \'..{System}.Release.Local\'\");\r\n"+
		"\r\n"+
		"\t\r\n"+
		"\tif(rows.Length > 0)\r\n"+
		"\t\tdataTable.Rows.Remove(rows[0]);\r\n"+
		"\r\n"+
		"\tvar modelTable = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.MODEL\").Value;\r\n"+
		"\tfor(var modelRow in modelTable.Rows) {\r\n"+
		"\t\trows = dataTable.Select(\"IdParam = \'\" + modelRow[\"IdParam\"] + \"\'\");\r\n"+
		"\t\tif(rows.Length == 0) {\r\n"+
		"\t\t\tvar newRow = dataTable.NewRow();\r\n"+
		"\t\t\tnewRow.ItemArray = modelRow.ItemArray;\r\n"+
		"\t\t\tdataTable.Rows.Add(newRow);\r\n"+
		"\t\t}\r\n"+
		"\t\telse {\r\n"+
		"\t\t\trows[0][\"Visual\"] = modelRow[\"Visual\"];\r\n"+
		"\t\t\trows[0][\"Title\"] = modelRow[\"Title\"];\r\n"+
		"\t\t\trows[0][\"UserLevel\"] = modelRow[\"UserLevel\"];\r\n"+
		"\t\t\trows[0][\"Category\"] = modelRow[\"Category\"];\r\n"+
		"\t\t\trows[0][\"SortIndex\"] = modelRow[\"SortIndex\"];\r\n"+
		"\t\t\trows[0][\"Unit\"] = modelRow[\"Unit\"];\r\n"+
		"\t\t}\r\n"+
		"\t}\r\n"+
		"\r\n"+
		"\t\r\n"+
		"}\r\n";
	public const double _edvjsc_time = 1.8331867016682854e21;
	public static int _edvjsc_line = 41536;

	/// <summary>
	/// Indices into the frame's localVars for the script's own variables. They must match the
	/// position of each JSLocalField in the array pushed by ValueFromScript (dataTable is field 14
	/// through "return value" at 19), or reads and writes land on the wrong variable.
	/// </summary>
	private const int DataTableSlot = 14;
	private const int RowsSlot = 15;
	private const int ModelTableSlot = 16;
	private const int ModelRowSlot = 17;
	private const int NewRowSlot = 18;
	private const int ReturnValueSlot = 19;

	private void InitializeScriptVariable() {}

	// $VELDETEC$.SYSTEM.EDVAPPLI.DATA.OPEN.onChanging

	public __VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
	// The assignment to me happens inside the comparison, so me is set even when the early return
	// is taken.
	InitializeScriptVariable();
	// When v equals DBNull under JScript equality, the constructor stops here and the variable is
	// never linked to this handler object.
	if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;

	// Links the variable back to this instance so it can reach the handler later.
	me.jscObject = this;
	
}
 // $VELDETEC$.SYSTEM.EDVAPPLI.DATA.OPEN.onChanging
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)] 
	public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{ VsaEngine engine = ((INeedEngine)(this)).GetEngine();
	// Pushes one frame with twenty named slots. Each slot's number is its index in localVars; the
	// assignments below and the slot constants depend on this order. The frame has to stay on top
	// of the engine's stack while the body runs, because DefaultThisObject and the helpers look it
	// up from there.
	StackFrame.PushStackFrameForMethod((object) this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (ushort) 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (ushort) 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (ushort) 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (ushort) 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (ushort) 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (ushort) 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (ushort) 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (ushort) 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (ushort) 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (ushort) 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (ushort) 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (ushort) 11), new JSLocalField("session", typeof(System.Object).TypeHandle, (ushort) 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, (ushort) 13), new JSLocalField("dataTable", typeof(System.Object).TypeHandle, (ushort) 14), new JSLocalField("rows", typeof(System.Object).TypeHandle, (ushort) 15), new JSLocalField("modelTable", typeof(System.Object).TypeHandle, (ushort) 16), new JSLocalField("modelRow", typeof(System.Object).TypeHandle, (ushort) 17), new JSLocalField("newRow", typeof(System.Object).TypeHandle, (ushort) 18), new JSLocalField( "return value", typeof(object).TypeHandle, (ushort) 19)}, engine);
   // The finally pops the frame even if the body throws, which keeps the engine's scope stack
   // balanced for the next call.
   try {
	// initialize variables

	Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, (ushort) 0), new JSLocalField("psubvar", typeof(string).TypeHandle, (ushort) 1), new JSLocalField("return value", typeof(object).TypeHandle, (ushort) 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (ushort) 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (ushort) 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()))); 
	// edvar is the only helper the body calls. With a sender it indexes that variable by name;
	// without one it asks the server for the variable using the current client and data.
	Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, (ushort) 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (ushort) 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (ushort) 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (ushort) 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (ushort) 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()))); 
	Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, (ushort) 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (ushort) 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (ushort) 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (ushort) 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()))); 
	Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, (ushort) 0), new JSLocalField("return value", typeof(object).TypeHandle, (ushort) 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (ushort) 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (ushort) 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()))); 
	Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, (ushort) 0), new JSLocalField("value", typeof(object).TypeHandle, (ushort) 1), new JSLocalField("return value", typeof(object).TypeHandle, (ushort) 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (ushort) 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (ushort) 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()))); 
	Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, (ushort) 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (ushort) 1), new JSLocalField("return value", typeof(string).TypeHandle, (ushort) 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (ushort) 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (ushort) 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()))); 
	Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, (ushort) 0), new JSLocalField("newName", typeof(string).TypeHandle, (ushort) 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (ushort) 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (ushort) 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()))); 
	Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, (ushort) 0), new JSLocalField("args", typeof(object).TypeHandle, (ushort) 1), new JSLocalField("return value", typeof(object).TypeHandle, (ushort) 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (ushort) 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (ushort) 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()))); 
	// edvDebugPause is declared with its own stack frame of seven slots, which StoreDebugLocals
	// fills. session becomes the client's jsObject, or null when edvClient equals DBNull.
	Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, (ushort) 0), new JSLocalField("localValues", typeof(object).TypeHandle, (ushort) 1), new JSLocalField("thisObject", typeof(object).TypeHandle, (ushort) 2), new JSLocalField("toEval", typeof(string).TypeHandle, (ushort) 3), new JSLocalField("msg:554", typeof(object).TypeHandle, (ushort) 4), new JSLocalField("return value", typeof(object).TypeHandle, (ushort) 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (ushort) 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()))); object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject;
 // arguments becomes the data's Arguments, or null when edvJSData equals DBNull.
 object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments;

 // The frame pushed above is the engine's top object here, so these are its slots.
 object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
 // Slots 0 to 13 receive the context and helpers in the order declared. The helpers later read
 // slots 0 and 2 back through ParentLocals, so these two positions must hold the client and the
 // data.
 locals[0] = edvClient;
 locals[1] = edvSender;
 locals[2] = edvJSData;
 locals[3] = edvcodelinked;
 locals[4] = edvar;
 locals[5] = edvarlinked;
 locals[6] = edvarvalue;
 locals[7] = edvarvalueserialized;
 locals[8] = edvarname;
 locals[9] = edvnew;
 locals[10] = edvcode;
 locals[11] = edvDebugPause;
 locals[12] = session;
 locals[13] = arguments;
 // Clears the six script slots 14 to 19 (19 - 14 + 1 = 6). Nothing in the body writes slot 19, so
 // the method returns null.
 System.Array.Clear(locals, DataTableSlot, ReturnValueSlot - DataTableSlot + 1);

 // Reusable JScript operators, so that comparisons of Length against 0 use JScript coercion rules
 // and not C# typing.
 Relational greaterThan = new Relational((int)JSToken.GreaterThan);
 Equality equal = new Equality((int)JSToken.Equal);
 // Function body

		{
// Reads the Changing member of the OPEN variable. Only the name is passed, so edvSender is left
// unset and the lookup goes through the server. When Changing converts to false, nothing below
// runs and the method returns null.
if(Microsoft.JScript.Convert.ToBoolean(GetMember(LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.OPEN"}, false, false, engine), "Changing", engine), true)) {
// The DATA variable's Value is used from here on as a table exposing Columns, Select, Rows and
// NewRow.
locals[DataTableSlot] = GetMember(LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.DATA"}, false, false, engine), "Value", engine);
// Each call adds the column only when it is missing, so running the handler on every change leaves
// an existing table's schema unchanged.
EnsureColumn(locals, "SortIndex", typeof(int), engine);
EnsureColumn(locals, "Unit", Microsoft.JScript.GlobalObject.String, engine);
EnsureColumn(locals, "Error", Microsoft.JScript.GlobalObject.String, engine);
// DataTable.Select filter with a fixed literal; the result is an array of the matching rows.
locals[RowsSlot] = CallMember(locals[DataTableSlot], "Select", new object[] {"IdParam = '..{System}.Release.Local'"}, engine);
// Only the first match is removed. If two rows carry this IdParam, one stays after this call and
// goes on the next run.
if(greaterThan.EvaluateRelational(GetMember(locals[RowsSlot], "Length", engine), 0) > 0) {
CallMember(GetMember(locals[DataTableSlot], "Rows", engine), "Remove", new object[] {GetItem(locals[RowsSlot], 0, engine)}, engine);
}
// The model table supplies the reference rows that are merged into the data table.
locals[ModelTableSlot] = GetMember(LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.MODEL"}, false, false, engine), "Value", engine);
// Reset so that an empty model table leaves modelRow null rather than keeping a stale value from
// an earlier call.
locals[ModelRowSlot] = null;
// JScript for-in over the Rows collection. The enumerator yields the collection's items, and each
// item is used below as a row indexed by column name.
IEnumerator modelRows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(locals[ModelTableSlot], "Rows", engine), engine));
while(modelRows.MoveNext()) {
locals[ModelRowSlot] = modelRows.Current;
  // Single quotes in the IdParam value are doubled so that they stay inside the filter literal;
  // for example, A'B becomes IdParam = 'A''B'. Without this step such a value would break the
  // filter syntax.
  locals[RowsSlot] = CallMember(locals[DataTableSlot], "Select", new object[] {"IdParam = '" + Microsoft.JScript.Convert.ToString(GetItem(locals[ModelRowSlot], "IdParam", engine), true).Replace("'", "''") + "'"}, engine);
// No data row has this IdParam yet, so a new row is built and filled from the model row.
if(equal.EvaluateEquality(GetMember(locals[RowsSlot], "Length", engine), 0)) {
// NewRow only creates a row that fits the table's schema; the row stays outside the table until
// Rows.Add below.
locals[NewRowSlot] = CallMember(locals[DataTableSlot], "NewRow", new object[0], engine);
// ItemArray copies values by column position, not by name, so the model table's column order has
// to line up with the data table's. An array longer than the data table's column count makes the
// assignment throw.
SetMember(locals[NewRowSlot], "ItemArray", GetMember(locals[ModelRowSlot], "ItemArray", engine), engine);
CallMember(GetMember(locals[DataTableSlot], "Rows", engine), "Add", new object[] {locals[NewRowSlot]}, engine);
}
else {
// Only the first matching data row is refreshed, and only these six columns. Its other columns,
// Error included, keep their current values.
CopyColumn(locals, "Visual", engine);
CopyColumn(locals, "Title", engine);
CopyColumn(locals, "UserLevel", engine);
CopyColumn(locals, "Category", engine);
CopyColumn(locals, "SortIndex", engine);
CopyColumn(locals, "Unit", engine);
}
}
}

}
		// Slot 19 was cleared and never set, so this is null.
		return locals[ReturnValueSlot];
} finally{((INeedEngine)(this)).GetEngine().PopScriptObject();}} 

	/// <summary>
	/// Returns the default this object of the activation object on top of the engine's stack;
	/// late-bound calls use it as their receiver.
	/// </summary>
	private static object DefaultThisObject(VsaEngine engine)
	{
		return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
	}

	/// <summary>
	/// Converts target to a JScript object and reads the named property or field through late
	/// binding.
	/// </summary>
	private static object GetMember(object target, string name, VsaEngine engine)
	{
		LateBinding binding = new LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return binding.GetNonMissingValue();
	}

	/// <summary>
	/// Converts target to a JScript object and assigns the named member through late binding.
	/// </summary>
	private static void SetMember(object target, string name, object value, VsaEngine engine)
	{
		LateBinding binding = new LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		binding.SetValue(value);
	}

	/// <summary>
	/// Calls the named method on target with args through late binding and returns its result.
	/// </summary>
	private static object CallMember(object target, string name, object[] args, VsaEngine engine)
	{
		LateBinding binding = new LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return binding.Call(args, false, false, engine);
	}

	/// <summary>
	/// Indexes target with key as a bracket access (the last flag set to true), so both rows[0] and
	/// row["IdParam"] go through this method.
	/// </summary>
	private static object GetItem(object target, object key, VsaEngine engine)
	{
		return LateBinding.CallValue(DefaultThisObject(engine), target, new object[] {key}, false, true, engine);
	}

	/// <summary>
	/// Looks up Columns twice, once for Contains and again for Add, and adds the column with the
	/// given type only when Contains converts to false.
	/// </summary>
	private static void EnsureColumn(object[] locals, string columnName, object columnType, VsaEngine engine)
	{
		object contains = CallMember(GetMember(locals[DataTableSlot], "Columns", engine), "Contains", new object[] {columnName}, engine);
		if (!Microsoft.JScript.Convert.ToBoolean(contains, true))
			CallMember(GetMember(locals[DataTableSlot], "Columns", engine), "Add", new object[] {columnName, columnType}, engine);
	}

	/// <summary>
	/// Performs rows[0][columnName] = modelRow[columnName]. It needs the rows slot to hold at least
	/// one row, which the caller guarantees by calling it only when the Select result is not empty.
	/// </summary>
	private static void CopyColumn(object[] locals, string columnName, VsaEngine engine)
	{
		object targetRow = GetItem(locals[RowsSlot], 0, engine);
		LateBinding.SetIndexedPropertyValueStatic(targetRow, new object[] {columnName}, GetItem(locals[ModelRowSlot], columnName, engine));
	}

	/// <summary>
	/// Calls the value's own ToString through late binding and converts the result to a string. The
	/// helpers use it to turn a variable's Value into a variable name.
	/// </summary>
	private static string ValueToString(object value, VsaEngine engine)
	{
		LateBinding toString = new LateBinding("ToString");
		toString.obj = Microsoft.JScript.Convert.ToObject(value, engine);
		return Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true);
	}

	/// <summary>
	/// Returns the local slots of the frame just below the engine's current top object; the helpers
	/// treat slots 0 and 2 of that frame as the client and the data.
	/// </summary>
	private static object[] ParentLocals(VsaEngine engine)
	{
		return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
	}

	/// <summary>
	/// Writes the client and data back into the parent frame so that slots 0 and 2 still hold them
	/// after a helper returns.
	/// </summary>
	private static void StoreParentLocals(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
	{
		object[] parentLocals = ParentLocals(engine);
		parentLocals[0] = edvClient;
		parentLocals[2] = edvJSData;
	}

	/// <summary>
	/// Copies the debug loop's values into the top frame's slots 0 to 6, following the JSLocalField
	/// order declared for edvDebugPause, so that evaluated text can read and assign them by name.
	/// </summary>
	private static void StoreDebugLocals(VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
	{
		object[] debugLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		debugLocals[0] = line;
		debugLocals[1] = localValues;
		debugLocals[2] = thisObject;
		debugLocals[3] = toEval;
		debugLocals[4] = msg;
		debugLocals[5] = returnValue;
		debugLocals[6] = edvJSData;
	}

	/// <summary>
	/// Reads the variable named pvarlink, turns its Value into a string, appends psubvar and runs
	/// edvcode on the resulting name. For example, a Value of A.B with psubvar .X runs the code of
	/// A.B.X.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]

	public static System.Object EdvCodeLinked(System.Object @this, VsaEngine v, string pvarlink, string psubvar)
	{
   // Optimized stackframe

object[] parentLocals = ParentLocals(v);EDV.EDVServer.Client edvClient= ((EDV.EDVServer.Client)parentLocals[0]);EDV.EDVServer.EDVJSData edvJSData= ((EDV.EDVServer.EDVJSData)parentLocals[2]);

		// Function body

System.Object returnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(ValueToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v), psubvar), edvClient, edvJSData);
// Each helper writes back the client and data it read before returning.
StoreParentLocals(v, edvClient, edvJSData);
return returnValue;
} 
	/// <summary>
	/// With a sender, returns the sender's indexer entry for varName; otherwise the server resolves
	/// the name with the client and data taken from the parent frame.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]

	public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
   // Optimized stackframe

object[] parentLocals = ParentLocals(v);EDV.EDVServer.Client edvClient= ((EDV.EDVServer.Client)parentLocals[0]);EDV.EDVServer.EDVJSData edvJSData= ((EDV.EDVServer.EDVJSData)parentLocals[2]);

EDV.EDVInterfaces.IVariable returnValue;

		// Function body

if(Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true) {
returnValue = edvSender[varName];
}
else {
returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}
StoreParentLocals(v, edvClient, edvJSData);
return returnValue;
} 
	/// <summary>
	/// Two lookups: the Value of the variable named varLinkName is turned into a string and used as
	/// the name of the variable that is returned.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]

	public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, VsaEngine v, string varLinkName)
	{
   // Optimized stackframe

object[] parentLocals = ParentLocals(v);EDV.EDVServer.Client edvClient= ((EDV.EDVServer.Client)parentLocals[0]);EDV.EDVServer.EDVJSData edvJSData= ((EDV.EDVServer.EDVJSData)parentLocals[2]);

		// Function body

EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(ValueToString(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v), edvClient, edvJSData);
StoreParentLocals(v, edvClient, edvJSData);
return returnValue;
} 
	/// <summary>
	/// Returns only the Value of the named variable, not the variable itself.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]

	public static System.Object EdvVarValue(System.Object @this, VsaEngine v, string varName)
	{
   // Optimized stackframe

object[] parentLocals = ParentLocals(v);EDV.EDVServer.Client edvClient= ((EDV.EDVServer.Client)parentLocals[0]);EDV.EDVServer.EDVJSData edvJSData= ((EDV.EDVServer.EDVJSData)parentLocals[2]);

		// Function body

System.Object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
StoreParentLocals(v, edvClient, edvJSData);
return returnValue;
} 
	/// <summary>
	/// Returns the named variable's ValueSerialized, except that an array-typed value, such as a
	/// byte array, is replaced by DBNull.Value.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]

	public static System.Object EdvVarValueSerialized(System.Object @this, VsaEngine v, string varName)
	{
   // Optimized stackframe

object[] parentLocals = ParentLocals(v);EDV.EDVServer.Client edvClient= ((EDV.EDVServer.Client)parentLocals[0]);EDV.EDVServer.EDVJSData edvJSData= ((EDV.EDVServer.EDVJSData)parentLocals[2]);

		// Function body

LateBinding getType = new LateBinding("GetType"); LateBinding isArray = new LateBinding("IsArray");
System.Object serializedValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
// GetType and IsArray are called through late binding, so the check works on whatever object
// ValueSerialized returns.
getType.obj = Microsoft.JScript.Convert.ToObject(serializedValue, v);
isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
System.Object returnValue;
if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) returnValue = System.DBNull.Value; else returnValue = serializedValue;
StoreParentLocals(v, edvClient, edvJSData);
return returnValue;
} 
	/// <summary>
	/// Returns only the Name of the variable found, using the sender's indexer when a sender is
	/// given and the server lookup otherwise.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]

	public static System.String EdvVarName(System.Object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
   // Optimized stackframe

object[] parentLocals = ParentLocals(v);EDV.EDVServer.Client edvClient= ((EDV.EDVServer.Client)parentLocals[0]);EDV.EDVServer.EDVJSData edvJSData= ((EDV.EDVServer.EDVJSData)parentLocals[2]);

System.String returnValue;

		// Function body

if(Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true) {
returnValue = edvSender[varName].Name;
}
else {
returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}
StoreParentLocals(v, edvClient, edvJSData);
return returnValue;
} 
	/// <summary>
	/// Without newName, returns Variable.FromModel(source) as it is; with newName, the client
	/// clones that variable under the new name. Only slot 0 is read and written back here, because
	/// the data is not needed.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]

	public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, VsaEngine v, System.Object source, string newName)
	{
   // Optimized stackframe

EDV.EDVServer.Client edvClient= ((EDV.EDVServer.Client)ParentLocals(v)[0]);

EDV.EDVInterfaces.IVariable returnValue;

		// Function body

if(newName == null) {
returnValue = EDV.EDVServer.Variable.FromModel(source);
}
else {
returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
}
ParentLocals(v)[0] = edvClient;
return returnValue;
} 
	/// <summary>
	/// When args is non-null it is wrapped in a new EDVJSData for the called code; otherwise the
	/// caller's data is passed on.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]

	public static System.Object EdvCode(System.Object @this, VsaEngine v, System.Object pvar, System.Object args)
	{
   // Optimized stackframe

object[] parentLocals = ParentLocals(v);EDV.EDVServer.Client edvClient= ((EDV.EDVServer.Client)parentLocals[0]);EDV.EDVServer.EDVJSData edvJSData= ((EDV.EDVServer.EDVJSData)parentLocals[2]);

		// Function body

System.Object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
StoreParentLocals(v, edvClient, edvJSData);
return returnValue;
} 
	/// <summary>
	/// Debug hook: it pauses, evaluates each expression the debugger sends back and passes the
	/// result into the next pause, until Pause returns null. This helper has its own stack frame,
	/// so ParentLocals here reaches the frame of the code that called it.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]

	public static void EdvDebugPause(System.Object @this, VsaEngine v, int line, System.Object localValues, System.Object thisObject)
	{
   // Optimized stackframe

EDV.EDVServer.EDVJSData edvJSData= ((EDV.EDVServer.EDVJSData)ParentLocals(v)[2]);

// Initialize local variables

System.String toEval= null;
System.Object msg= null;
System.Object returnValue= null;


// Uses debug id 0 when edvJSData equals DBNull, and falls back to @this when thisObject is null or
// DBNull.
while((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
try {	
     // Before evaluation, the current values are published to the parent and debug frames so that
     // the evaluated text can see them by name.
     ParentLocals(v)[2] = edvJSData;
     StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
     System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
     // After evaluation, every value is read back from the frames, because the evaluated text may
     // have assigned any of them.
     edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
     object[] debugLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
     line = (int)Microsoft.JScript.Convert.Coerce2(debugLocals[0], TypeCode.Int32, false);
     localValues = debugLocals[1];
     thisObject = debugLocals[2];
     toEval = Microsoft.JScript.Convert.ToString(debugLocals[3], true);
     msg = debugLocals[4];
     returnValue = debugLocals[5];
     edvJSData = (EDV.EDVServer.EDVJSData)debugLocals[6];
     // The evaluation result becomes localValues, which the next Pause call receives.
     localValues = result;
}
 catch(Exception exception) {
	// A failed evaluation does not end the loop; its message, prefixed with "Error : ", is sent to
	// the next Pause instead.
	msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
}
// The values are stored again after every pass, success or failure, so both frames match what the
// next pass and the caller will read.
ParentLocals(v)[2] = edvJSData;
StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
} 
	}
}
