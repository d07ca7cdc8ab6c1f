/*
 * Renders a range of rows from a data table as HTML table rows and returns the markup as text. The
 * table and the range come from server variables. Where pushes a JScript stack frame with 25 local
 * slots and fills them. It then looks up the table, walks rows FROM up to the smaller of TO and
 * the row count, and echoes one tr per row and one td per column. The nested static helpers read
 * the client, the script data and the echo function from that frame by slot index, and write them
 * back after each call. Echo keeps the output in a StringBuilder in slot 3, creating it on first
 * use. Where reads that builder at the end to form its return value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  using System;
  using Microsoft.JScript;
  
  
  [Serializable()]
  public class __VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
  {
    
    // public fields
    public static object _edvjsc_source;
    
    public const double _edvjsc_time = 1.8331867016653987e+21;
    
    public static int _edvjsc_line;
    
    static __VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE()
    {
      // Script text for this handler. Where carries out the same row and cell loops through
      // late-bound calls, and also HTML-encodes text cells.
      _edvjsc_source = @"var lDataTable = edvar("".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE"").Value;
	var lRows = lDataTable.Rows;
	var lnRowTo : int = System.Math.Min(int(lRows.Count), int(edvar("".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.TO"").Value));
	for(var lnRow : int = edvar("".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.FROM"").Value; lnRow < lnRowTo; lnRow++ )
	{
		var lRow = lRows[lnRow];
		echo(""<tr>"");
		for(var lnColumn = 0; lnColumn < lDataTable.Columns.Count; lnColumn++)
		{	echo(""<td>""); 
			if (lRow[lnColumn] == null || lRow[lnColumn].IsNull)
				echo(""<i>null</i>"");
			else if(lDataTable.Columns[lnColumn].DataType.ToString() == ""System.DateTime"")
				 echo(lRow[lnColumn].ToString(""dd/MM/yy HH:mm:ss""));
			else
				echo(lRow[lnColumn]);
			echo(""</td>"");
		}
		echo(""</tr>"");
	}
echo(""\r\n"");";
      _edvjsc_line = 5394;
    }
    
    private void Initialize()
    {
    }
    
    /// <summary>
    /// Links this instance to the parent of the given variable, so the handler is attached to that
    /// parent rather than to v itself.
    /// </summary>
    public __VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
      Initialize();
      EDV.EDVInterfaces.IVariable parent;
      // The parent goes into the inherited me field before any check, so me is set even when
      // registration below is skipped.
      this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
      // A parent equal to DBNull.Value under JScript equality stops here, and nothing is
      // registered on it.
      if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
	return;
      }
      // Registers this instance as the script object of the parent variable.
      this.me.jscObject = this;
    }
    
    // implementation
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
      // The engine behind this instance; every late-bound call and frame operation below goes
      // through it.
      Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
      // Stays null if anything throws before the end of the try block; in that case the exception
      // propagates after the frame is popped.
      object return_value = null;
      // The third argument of each JSLocalField is its slot index. Where and every static helper
      // read and write slots by these numbers: 0 client, 2 script data, 3 output builder, 4 echo,
      // 18 table, 19 rows, 20 end bound, 21 row index, 22 current row, 23 column index. Reordering
      // this list without changing the helpers makes them read the wrong objects.
      Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                new Microsoft.JScript.JSLocalField("lDataTable", typeof(object).TypeHandle, 18),
                new Microsoft.JScript.JSLocalField("lRows", typeof(object).TypeHandle, 19),
                new Microsoft.JScript.JSLocalField("lnRowTo", typeof(int).TypeHandle, 20),
                new Microsoft.JScript.JSLocalField("lnRow", typeof(int).TypeHandle, 21),
                new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 22),
                new Microsoft.JScript.JSLocalField("lnColumn", typeof(double).TypeHandle, 23),
                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 24)}, engine);
      // The finally pops the frame even when a lookup, conversion or cell access throws, which
      // keeps the engine's scope stack balanced for the caller.
      try {
	Microsoft.JScript.ScriptFunction echo;
	Microsoft.JScript.ScriptFunction edvechocode;
	Microsoft.JScript.ScriptFunction edvechocodelinked;
	Microsoft.JScript.ScriptFunction edvcodelinked;
	Microsoft.JScript.ScriptFunction edvar;
	Microsoft.JScript.ScriptFunction edvarlinked;
	Microsoft.JScript.ScriptFunction edvarvalue;
	Microsoft.JScript.ScriptFunction edvarvalueserialized;
	Microsoft.JScript.ScriptFunction edvarname;
	Microsoft.JScript.ScriptFunction edvnew;
	Microsoft.JScript.ScriptFunction edvcode;
	Microsoft.JScript.ScriptFunction edvDebugPause;
        // Builds a ScriptFunction bound to the static Echo method of this class. The arrays give
        // its parameters and its own local layout, including the _echocode slot it shares with the
        // enclosing frame. The string is its script text. The resulting function object goes into
        // slot 4 below.
        echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "echo", "Echo", new string[] {
                    "expr",
                    "newLine"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, engine);
        // Bound to EdvEchoCode. It echoes the result of edvServer.edvcode for a variable, using
        // the caller's script data unless args are given.
        edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                    "pvar",
                    "args"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
        // Bound to EdvEchoCodeLinked. It runs the code of a variable whose name is stored in
        // another variable, optionally with a suffix, and echoes the result.
        edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                    "pvarlink",
                    "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
        // Bound to EdvCodeLinked. It works like the linked echo variant, but returns the code
        // result instead of echoing it, and always appends the suffix.
        edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                    "pvarlink",
                    "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
        // Bound to Edvar, the variable lookup that Where itself uses three times below.
        edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvar", "Edvar", new string[] {
                    "varName",
                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
        // Bound to EdvarLinked, a two-step lookup in which the first variable's value is the name
        // of the second.
        edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                    "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
        // Bound to EdvarValue. It returns only the Value of the looked-up variable.
        edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
        // Bound to EdvarValueSerialized, which replaces array-typed serialized values with null.
        edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
        // Bound to EdvarName, which returns the Name of a variable found through the sender or the
        // server.
        edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {
                    "varName",
                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
        // Bound to EdvNew, which builds a variable from a model and clones it under a new name
        // when one is given.
        edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                    "source",
                    "newName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
        // Bound to EdvCode, which runs edvServer.edvcode with either the caller's script data or
        // new data built from args.
        edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                    "pvar",
                    "args"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
        // Bound to EdvDebugPause. The true flag gives it a stack frame of its own, whose seven
        // slots EdvDebugPause fills before each evaluation.
        edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_HTML_ROWS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                    "line",
                    "localValues",
                    "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("msg:70", typeof(object).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
        // Name-based bindings used in the loops. Each one is reused by setting its obj target just
        // before it is read, so one binding serves every row or cell.
        Microsoft.JScript.LateBinding tableValueBinding = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
        Microsoft.JScript.LateBinding rowCountBinding = new Microsoft.JScript.LateBinding("Count");
        Microsoft.JScript.LateBinding rowToValueBinding = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding rowFromValueBinding = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding columnsForCountBinding = new Microsoft.JScript.LateBinding("Columns");
        Microsoft.JScript.LateBinding columnCountBinding = new Microsoft.JScript.LateBinding("Count");
        // Relational comparer for the column loop; EvaluateRelational returns a negative number
        // when the left side is smaller.
        Microsoft.JScript.Relational lessThan = new Microsoft.JScript.Relational((int)JSToken.LessThan);
        Microsoft.JScript.LateBinding isNullBinding = new Microsoft.JScript.LateBinding("IsNull");
        Microsoft.JScript.LateBinding columnsByIndexBinding = new Microsoft.JScript.LateBinding("Columns");
        Microsoft.JScript.LateBinding dataTypeBinding = new Microsoft.JScript.LateBinding("DataType");
        Microsoft.JScript.LateBinding typeNameToString = new Microsoft.JScript.LateBinding("ToString");
        Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)JSToken.Equal);
        Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
        // Slot array of the frame pushed above. The assignments follow the declared order, so the
        // helpers find each value at its expected index.
        object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        locals[0] = edvClient;
        locals[1] = edvSender;
        locals[2] = edvJSData;
        // The output builder starts null; Echo creates it on the first write and stores it back
        // into this slot.
        locals[3] = null;
        locals[4] = echo;
        locals[5] = edvechocode;
        locals[6] = edvechocodelinked;
        locals[7] = edvcodelinked;
        locals[8] = edvar;
        locals[9] = edvarlinked;
        locals[10] = edvarvalue;
        locals[11] = edvarvalueserialized;
        locals[12] = edvarname;
        locals[13] = edvnew;
        locals[14] = edvcode;
        locals[15] = edvDebugPause;
        // session and arguments come from the client and the script data, or are null when those
        // equal DBNull.Value under JScript equality.
        locals[16] = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
        locals[17] = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
        locals[18] = null;
        locals[19] = null;
        locals[20] = 0;
        locals[21] = 0;
        locals[22] = null;
        locals[23] = 0.0;
        locals[24] = null;
        // Default this object of the current frame, passed to every late-bound call below.
        object thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
        // Called with only a name, so Edvar has no sender and resolves the name through
        // edvServer.edvar with this call's client and data.
        object dataTableVariable = Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] {
                    ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE"}, false, false, engine);
        tableValueBinding.obj = Microsoft.JScript.Convert.ToObject(dataTableVariable, engine);
        // Slot 18 holds the table itself, taken from the variable's Value. The column loop reads
        // Columns from this slot.
        locals[18] = tableValueBinding.GetNonMissingValue();
        rowsBinding.obj = Microsoft.JScript.Convert.ToObject(locals[18], engine);
        // Slot 19 holds the row collection; each row is fetched from it by index.
        locals[19] = rowsBinding.GetNonMissingValue();
        rowCountBinding.obj = Microsoft.JScript.Convert.ToObject(locals[19], engine);
        int rowCount = Microsoft.JScript.Convert.ToInt32(rowCountBinding.GetNonMissingValue());
        object rowToVariable = Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] {
                    ".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.TO"}, false, false, engine);
        rowToValueBinding.obj = Microsoft.JScript.Convert.ToObject(rowToVariable, engine);
        int rowTo = Microsoft.JScript.Convert.ToInt32(rowToValueBinding.GetNonMissingValue());
        // The exclusive end bound never exceeds the row count. With 50 rows and TO set to 20, the
        // last row written is 19. With TO set to 100, the last row written is 49.
        locals[20] = System.Math.Min(rowCount, rowTo);
        object rowFromVariable = Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] {
                    ".{VELDETEC}.ADMIN.ETATS.ETAT.HTML.ROWS.FROM"}, false, false, engine);
        rowFromValueBinding.obj = Microsoft.JScript.Convert.ToObject(rowFromVariable, engine);
        // Starting row from FROM. When FROM is at or above the end bound, the loop body never runs
        // and only the trailing line break is written.
        locals[21] = (int)Microsoft.JScript.Convert.Coerce2(rowFromValueBinding.GetNonMissingValue(), System.TypeCode.Int32, false);
        while ((int)Microsoft.JScript.Convert.Coerce2(locals[21], System.TypeCode.Int32, false) < (int)Microsoft.JScript.Convert.Coerce2(locals[20], System.TypeCode.Int32, false)) {
          // Fetches the current row by index through the row collection's indexer, which is what
          // the bracket flag in CallValue selects.
          locals[22] = Microsoft.JScript.LateBinding.CallValue(thisObject, locals[19], new object[] {
                      (int)Microsoft.JScript.Convert.Coerce2(locals[21], System.TypeCode.Int32, false)}, false, true, engine);
          Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {"<tr>"}, false, false, engine);
          // The column counter is a double, matching the number type declared for slot 23. It
          // resets to 0 for each row.
          locals[23] = 0.0;
          while (true) {
            // Columns.Count is read again on every pass instead of being cached, so the count is
            // taken fresh for each cell.
            columnsForCountBinding.obj = Microsoft.JScript.Convert.ToObject(locals[18], engine);
            columnCountBinding.obj = Microsoft.JScript.Convert.ToObject(columnsForCountBinding.GetNonMissingValue(), engine);
            // Leaves the column loop once the counter is no longer less than the column count.
            if (!(lessThan.EvaluateRelational(Microsoft.JScript.Convert.ToNumber(locals[23]), columnCountBinding.GetNonMissingValue()) < 0)) {
              break;
            }
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {"<td>"}, false, false, engine);
            // Reads the cell at the current column through the row's indexer. Later branches read
            // it again rather than reusing this value.
            object cell = Microsoft.JScript.LateBinding.CallValue(thisObject, locals[22], new object[] {
                        Microsoft.JScript.Convert.ToNumber(locals[23])}, false, true, engine);
            // A cell is treated as null by default. Only a cell that does not equal DBNull.Value
            // under JScript equality has its IsNull property consulted.
            bool isNull = true;
            if (!Microsoft.JScript.Equality.JScriptEquals(cell, System.DBNull.Value)) {
              object cellToTest = Microsoft.JScript.LateBinding.CallValue(thisObject, locals[22], new object[] {
                          Microsoft.JScript.Convert.ToNumber(locals[23])}, false, true, engine);
              isNullBinding.obj = Microsoft.JScript.Convert.ToObject(cellToTest, engine);
              isNull = Microsoft.JScript.Convert.ToBoolean(isNullBinding.GetNonMissingValue(), true);
            }
            // Null cells are written as italic null text instead of an empty cell.
            if (isNull) {
              Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {"<i>null</i>"}, false, false, engine);
            }
            else {
              columnsByIndexBinding.obj = Microsoft.JScript.Convert.ToObject(locals[18], engine);
              // Takes the column object at the same index so its DataType can pick the formatting.
              object column = columnsByIndexBinding.Call(new object[] {
                          Microsoft.JScript.Convert.ToNumber(locals[23])}, false, true, engine);
              dataTypeBinding.obj = Microsoft.JScript.Convert.ToObject(column, engine);
              object dataType = dataTypeBinding.GetNonMissingValue();
              object typeName;
              // A non-null DataType is turned into text directly. Otherwise the late-bound
              // ToString route is taken.
              if (dataType != null) {
                typeName = dataType.ToString();
              }
              else {
                typeNameToString.obj = Microsoft.JScript.Convert.ToObject(dataType, engine);
                typeName = typeNameToString.Call(new object[0], false, false, engine);
              }
              // Matches on the full type name, so only columns typed exactly as DateTime get the
              // fixed date format.
              if (equality.EvaluateEquality(typeName, "System.DateTime")) {
                object dateCell = Microsoft.JScript.LateBinding.CallValue(thisObject, locals[22], new object[] {
                            Microsoft.JScript.Convert.ToNumber(locals[23])}, false, true, engine);
                dateToString.obj = Microsoft.JScript.Convert.ToObject(dateCell, engine);
                // Formats as two-digit day, month and year, followed by a 24-hour time with
                // seconds, using the row value's own ToString overload.
                object formatted = dateToString.Call(new object[] {"dd/MM/yy HH:mm:ss"}, false, false, engine);
                Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {formatted}, false, false, engine);
              }
              else {
                object plainCell = Microsoft.JScript.LateBinding.CallValue(thisObject, locals[22], new object[] {
                            Microsoft.JScript.Convert.ToNumber(locals[23])}, false, true, engine);
                // String and char cells are HTML-encoded before echoing, so a value such as a<b is
                // written as a&lt;b. Numbers and other values go to echo unencoded and are turned
                // into text there.
                if (plainCell is string || plainCell is char) {
                  plainCell = System.Net.WebUtility.HtmlEncode(plainCell.ToString());
                }
                Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {plainCell}, false, false, engine);
              }
            }
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {"</td>"}, false, false, engine);
            // Adds 1 to the double counter; the result is stored back into slot 23 for the next
            // comparison.
            locals[23] = Microsoft.JScript.Convert.ToNumber(locals[23]) + 1;
          }
          Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {"</tr>"}, false, false, engine);
          // The checked addition throws an OverflowException instead of wrapping if the row index
          // passes the largest int.
          locals[21] = checked((int)Microsoft.JScript.Convert.Coerce2(locals[21], System.TypeCode.Int32, false) + 1);
        }
        // The trailing CRLF is echoed after the loops, so at least this text reaches the builder
        // on every normal exit.
        Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {"\r\n"}, false, false, engine);
        // Reads back the builder that Echo stored in slot 3, since Echo may have replaced a null
        // slot with a new builder.
        System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
        // A builder that does not equal DBNull.Value under JScript equality yields the accumulated
        // markup as the result; otherwise the result is DBNull.Value.
        if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
          return_value = echoCode.ToString();
        }
        else {
          return_value = System.DBNull.Value;
        }
        // Mirrors the result into the frame's return-value slot before the frame is popped.
        locals[24] = return_value;
      }finally {
        engine.PopScriptObject();
      }
      return return_value;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
    {
      // Echo shares its output with its caller through the parent of the top scope, whose slot 3
      // is the _echocode slot declared by Where.
      Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      System.Text.StringBuilder _echocode;
      _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(scope)).localVars[3]));
      Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
      Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
      // Converts the argument to text based on its JScript typeof. Strings pass unchanged,
      // booleans become true or false, and undefined becomes empty.
      switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
	case "string":
	  break;
	case "boolean":
	  expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"));
	  break;
	// Date values use their default ToString, not the fixed format that Where applies to DateTime
	// columns.
	case "datetime":
	  dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
	  expr = dateToString.Call(new object[0], false, false, v);
	  break;
	case "undefined":
	  expr = "";
	  break;
	default:
	  object text;
	  // A value that equals DBNull.Value under JScript equality is written as an empty string; any
	  // other value uses its late-bound ToString.
	  if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
	    text = "";
	  }
	  else {
	    defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
	    text = defaultToString.Call(new object[0], false, false, v);
	  }
	  expr = text;
	  break;
      }
      // Creates the builder on first use, so callers never have to set it up.
      if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
	_echocode = new System.Text.StringBuilder();
      }
      // With newLine, the text is converted to a string and followed by a line break; otherwise
      // the value is appended as is.
      if (newLine) {
	_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
      }
      else {
	_echocode.Append(expr);
      }
      // Writes the builder back to the enclosing slot. Without this step, a builder created in
      // this call would be lost, and Where would see no output.
      scope = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame)(scope)).localVars[3] = _echocode;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
      // Each helper first copies the client (slot 0), the script data (slot 2) and, where needed,
      // echo (slot 4) out of the enclosing frame.
      object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      string result = default(string);
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      Microsoft.JScript.ScriptFunction echo;
      echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
      // Writes the copies back before the nested call, so any code that runs inside the call sees
      // the same frame values.
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      locals[4] = echo;
      // When args is null, the caller's script data is passed to edvServer.edvcode; otherwise new
      // EDVJSData is built from args. The code result is then echoed.
      Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                  EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
      // Rereads and rewrites slots 0, 2 and 4 after the call, keeping the shared frame and the
      // local copies in step.
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      edvClient = ((EDV.EDVServer.Client)(locals[0]));
      edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      locals[4] = echo;
      // The output goes to echo; the returned string is left at its default value.
      return result;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
      object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      object varName;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      Microsoft.JScript.ScriptFunction echo;
      echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
      Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
      Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
      // The linked variable's Value, turned into text, is taken as the name of the variable whose
      // code runs.
      toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      varName = toStringBinding.Call(new object[0], false, false, v);
      // A suffix is added only if psubvar is truthy and the name does not already end with it. For
      // example, a linked name X.Y with suffix .Z becomes X.Y.Z, while X.Y.Z stays unchanged.
      if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
	endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
	if ((!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                        psubvar}, false, false, v), true))) {
	  varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
	}
      }
      // Syncs the frame slots before running the code, because that code may read or change them.
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      locals[4] = echo;
      // Echoes the code result for the resolved name, using the caller's client and data.
      Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                  EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
      // Reads back the possibly changed slots, then writes them again so both sides agree.
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      edvClient = ((EDV.EDVServer.Client)(locals[0]));
      edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      locals[4] = echo;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
      object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      object result = default(object);
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
      toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      // Unlike the echo variant, the suffix is always appended without an EndsWith check; a null
      // psubvar adds nothing through string.Concat.
      result = ((EDV.EDVServer.edvServer.edvcode((string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar)), edvClient, edvJSData)));
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      return result;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
      object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      // With a sender, the name is resolved through the sender's indexer. Without one, it goes to
      // edvServer.edvar with the frame's client and data.
      if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
	result = edvSender[varName];
      }
      else {
	result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
      }
      // Writes slots 0 and 2 back, keeping the frame in step with the local copies as the other
      // helpers do.
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      return result;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
    {
      object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
      // Two-step lookup: if the variable named varLinkName has the Value B, the variable named B
      // is returned.
      toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
      result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      return result;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      object result = default(object);
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      // Returns only the Value, not the variable object that Edvar would return.
      result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      return result;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      object value;
      object result;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
      Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
      value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
      isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
      // Array-typed serialized values are replaced with DBNull.Value; any other value is returned
      // as is.
      if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
	result = System.DBNull.Value;
      }
      else {
	result = value;
      }
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      return result;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
      object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      string result = default(string);
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      // Same sender-or-server choice as Edvar, but returns the Name of the variable found.
      if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
	result = edvSender[varName].Name;
      }
      else {
	result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
      }
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      return result;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
    {
      EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[0]));
      // Without a new name, returns the variable built from the model. With a name, the client
      // clones that variable under the given name.
      if (newName == null) {
	result = EDV.EDVServer.Variable.FromModel(source);
      }
      else {
	result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
      }
      ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[0] = edvClient;
      return result;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
      object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      object result = default(object);
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
      // When args is null, the caller's script data is passed on; otherwise new EDVJSData is built
      // from args for this call only.
      result = ((EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))));
      locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
      locals[0] = edvClient;
      locals[2] = edvJSData;
      return result;
    }
    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
    {
      object msg = null;
      object returnValue = null;
      string toEval;
      // Reads the script data from the enclosing frame; its edvDebugId identifies the session
      // passed to EDVDebug.Pause.
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
      // Repeats while Pause returns text to evaluate. The id is 0 when the data equals
      // DBNull.Value, and the function's own this is used when no thisObject is given. Each
      // result, or error text, becomes the localValues of the next Pause.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
	try {
	  ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
	  object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
	  ownLocals[0] = line;
	  ownLocals[1] = localValues;
	  ownLocals[2] = thisObject;
	  ownLocals[3] = toEval;
	  ownLocals[4] = msg;
	  ownLocals[5] = returnValue;
	  ownLocals[6] = edvJSData;
	  // Evaluates the text in the current engine scope, which gives it access to the frame just
	  // filled.
	  object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
	  // Reloads every local from the frame after evaluation, picking up any assignments the
	  // evaluated code made.
	  edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
	  ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
	  line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
	  localValues = ownLocals[1];
	  thisObject = ownLocals[2];
	  toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
	  msg = ownLocals[4];
	  returnValue = ownLocals[5];
	  edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocals[6]));
	  // The evaluation result overrides the reloaded localValues, so the next Pause receives what
	  // the text evaluated to.
	  localValues = evaluated;
	}
	catch (System.Exception exception) {
	  // A failed evaluation does not end the loop; the exception becomes an Error message string
	  // that is passed to the next Pause.
	  msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
	  localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
	}
      }
      ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
      object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
      finalLocals[0] = line;
      finalLocals[1] = localValues;
      finalLocals[2] = thisObject;
      finalLocals[3] = toEval;
      finalLocals[4] = msg;
      finalLocals[5] = returnValue;
      finalLocals[6] = edvJSData;
    }
  }
}
