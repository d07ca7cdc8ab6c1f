/*
 * Builds a per-site report of missing load numbers ("Manquant") and of each site's last number
 * ("Dernier") from the Chargement table. The Where method selects CodeSite, NoChargement and
 * DateCh, sorted by site and then number. It walks the rows in that order and writes the report
 * table into the sender's parent variable. Where pushes a script stack frame and fills its slots
 * in a fixed order, and the static helper functions read the client, the call data and the echo
 * buffer back from those slots by index. On both exit paths Where sets the OPEN variable of the
 * report to false.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	using System.Data;
	
	/// <summary>
	/// Script handler for one variable. The constructor attaches this object to the parent of the
	/// given variable, and Where runs the report query when called with a client, a sender variable
	/// and call data.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text for this handler, kept as a static string. Where carries out its steps with
		/// late-bound calls, so the column names, the comment strings and the OPEN variable path
		/// appear in both places.
		/// </summary>
		public static object _edvjsc_source = @"var dataTable = edv.Veldetec.cx().select(
	""Select CodeSite, NoChargement, DateCh, 0 AS NoCharEnd""
	+ "" FROM Chargement""
	+ "" WHERE (NOT CodeSite LIKE 'P%' OR CodeSite = 'P"" + edv.Veldetec.System.Poste.CodeSite.Value + ""')""
	+ "" ORDER By CodeSite, NoChargement"");
if(!(dataTable instanceof DataTable)) { edvError = dataTable; edvar("".{VELDETEC}.EDVSTATS.CONTROLES.TICKETSMANQUANTS.OPEN"").Value = false; return(null); }
var codeSite;
var noChar, prevRow;
var newRow;
var manquants = dataTable.Clone();
manquants.Columns.Add(""Commentaire"", String);
manquants.Columns.Add(""Dernier"", String);
for(var row in dataTable.Select("""").GetEnumerator()){
	if(codeSite != row[""CodeSite""]){
		if(prevRow){
			newRow = manquants.NewRow();
			newRow[""CodeSite""] = codeSite;
			newRow[""NoChargement""] = prevRow[""NoChargement""];
			newRow[""DateCh""] = prevRow[""DateCh""];
			newRow[""Commentaire""] = ""Dernier"";
			newRow[""Dernier""] = 1;
			manquants.Rows.Add(newRow);
		}
		codeSite = row[""CodeSite""];
	}
	else if(prevRow[""NoChargement""] != row[""NoChargement""] - 1){
		newRow = manquants.NewRow();
		newRow[""CodeSite""] = codeSite;
		newRow[""NoChargement""] = prevRow[""NoChargement""] + 1;
		newRow[""NoCharEnd""] = row[""NoChargement""] - 1;
		newRow[""DateCh""] = prevRow[""DateCh""];
		var nb = newRow[""NoCharEnd""] - newRow[""NoChargement""];
		newRow[""Commentaire""] = ""Manquant"" + (nb == 0 ? """"
			: "", ainsi que "" + (nb == 1 ? ""le suivant"" : ""les "" + (nb) + "" suivants""));
		manquants.Rows.Add(newRow);
	}
	
	prevRow = row;
}
if(prevRow){
	newRow = manquants.NewRow();
	newRow[""CodeSite""] = codeSite;
	newRow[""NoChargement""] = prevRow[""NoChargement""];
	newRow[""DateCh""] = prevRow[""DateCh""];
	newRow[""Commentaire""] = ""Dernier"";
	newRow[""Dernier""] = 1;
	manquants.Rows.Add(newRow);
}
edvSender.Parent.Value = manquants;
edvar("".{VELDETEC}.EDVSTATS.CONTROLES.TICKETSMANQUANTS.OPEN"").Value = false;
return(null);";
		
		public const double _edvjsc_time = 1.833186701667738e+21;
		
		public static int _edvjsc_line = 53064;
		
		/// <summary>
		/// Registers this handler on the parent of v, not on v itself, so the variable passed in
		/// must be a child of the variable that will hold the report.
		/// </summary>
		public __VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			base.me = (EDV.EDVServer.Variable)v.Parent;
			// With no parent there is nothing to attach to, so base.me stays null and no jscObject
			// is set.
			if(base.me == null) return;
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// Reads a property by name at run time. The target is first converted to a script object
		/// for the engine, so plain .NET values such as a DataTable can also be read.
		/// </summary>
		private static System.Object GetMember(System.Object target, System.String name, VsaEngine engine)
		{
			LateBinding member = new LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.GetNonMissingValue();
		}
		
		/// <summary>
		/// Assigns a named property at run time on the script-object form of the target, in the
		/// same way GetMember reads one.
		/// </summary>
		private static void SetMember(System.Object target, System.String name, System.Object value, VsaEngine engine)
		{
			LateBinding member = new LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			member.SetValue(value);
		}
		
		/// <summary>
		/// Invokes a named method at run time on the script-object form of the target, passing args
		/// in order. Where uses it for cx, select, Clone, NewRow and Rows.Add.
		/// </summary>
		private static System.Object CallMember(System.Object target, System.String name, System.Object[] args, VsaEngine engine)
		{
			LateBinding member = new LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.Call(args, false, false, engine);
		}
		
		/// <summary>
		/// Bracket access target[key] (the brackets flag is true), with thisObject as the this
		/// value. Where uses it to read DataRow columns such as row["CodeSite"].
		/// </summary>
		private static System.Object GetItem(System.Object thisObject, System.Object target, System.String key, VsaEngine engine)
		{
			return LateBinding.CallValue(thisObject, target, new System.Object[] { key }, false, true, engine);
		}
		
		/// <summary>
		/// Bracket assignment target[key] = value. It writes the columns of each new report row.
		/// </summary>
		private static void SetItem(System.Object target, System.String key, System.Object value)
		{
			LateBinding.SetIndexedPropertyValueStatic(target, new System.Object[] { key }, value);
		}
		
		/// <summary>
		/// Runs the query and builds the report table. It returns DBNull.Value on success and also
		/// when select gives something other than a DataTable. Its frame must stay pushed while it
		/// runs, because the nested helpers locate their variables through it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot positions matter. The helpers below read localVars[0] as the client, [2] as the
			// call data, [3] as the echo buffer and [4] as the echo function, so reordering these
			// entries breaks them. The list has 27 slots, 0 to 26.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField ("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
				new JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
				new JSLocalField ("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
				new JSLocalField ("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
				new JSLocalField ("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
				new JSLocalField ("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
				new JSLocalField ("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
				new JSLocalField ("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
				new JSLocalField ("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
				new JSLocalField ("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
				new JSLocalField ("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
				new JSLocalField ("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
				new JSLocalField ("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
				new JSLocalField ("session", typeof(System.Object).TypeHandle, 16),
				new JSLocalField ("arguments", typeof(System.Object).TypeHandle, 17),
				new JSLocalField ("dataTable", typeof(System.Object).TypeHandle, 18),
				new JSLocalField ("return value", typeof(System.Object).TypeHandle, 19),
				new JSLocalField ("codeSite", typeof(System.Object).TypeHandle, 20),
				new JSLocalField ("noChar", typeof(System.Object).TypeHandle, 21),
				new JSLocalField ("prevRow", typeof(System.Object).TypeHandle, 22),
				new JSLocalField ("newRow", typeof(System.Object).TypeHandle, 23),
				new JSLocalField ("manquants", typeof(System.Object).TypeHandle, 24),
				new JSLocalField ("row", typeof(System.Object).TypeHandle, 25),
				new JSLocalField ("nb", typeof(System.Object).TypeHandle, 26)}, engine);
			
			// The finally block pops the frame pushed above on every exit, including exceptions
			// from the query or from the row loop.
			try
			{
			// Each helper is created as a script function from its text and bound to the static
			// method of the same name in this class. The resulting functions are stored in frame
			// slots 4 to 15, so script code and the edvar calls below can call them.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new System.String[] {"expr", "newLine"}, new JSLocalField [] {new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new System.String[] {"pvar", "args"}, new JSLocalField [] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
			
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new System.String[] {"pvarlink", "psubvar"}, new JSLocalField [] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
			
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {"pvarlink", "psubvar"}, new JSLocalField [] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
			
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new System.String[] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
			
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {"varLinkName"}, new JSLocalField [] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
			
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
			
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
			
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new System.String[] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
			
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new System.String[] {"source", "newName"}, new JSLocalField [] {new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
			
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new System.String[] {"pvar", "args"}, new JSLocalField [] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
			
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_TICKETSMANQUANTS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new JSLocalField [] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:699", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
			
			// session and arguments fall back to null when the matching parameter compares equal
			// to DBNull.Value under JScript equality. Otherwise they take the client's jsObject
			// and the call data's Arguments.
			Object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
			Object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;
			
			// The frame just pushed is on top of the engine's stack, so its localVars array is the
			// one whose slots were declared above. Slot 3 starts as null so that echo creates the
			// buffer on first use.
			Object[] localVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			localVars[0] = edvClient;
			localVars[1] = edvSender;
			localVars[2] = edvJSData;
			localVars[3] = null;
			localVars[4] = echo;
			localVars[5] = edvechocode;
			localVars[6] = edvechocodelinked;
			localVars[7] = edvcodelinked;
			localVars[8] = edvar;
			localVars[9] = edvarlinked;
			localVars[10] = edvarvalue;
			localVars[11] = edvarvalueserialized;
			localVars[12] = edvarname;
			localVars[13] = edvnew;
			localVars[14] = edvcode;
			localVars[15] = edvDebugPause;
			localVars[16] = session;
			localVars[17] = arguments;
			
			// Used as the this value for bracket reads and for calls to edvar. NumericBinary minus
			// gives JScript numeric subtraction on the boxed column values.
			Object defaultThis = ((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			NumericBinary minus = new NumericBinary((int)JSToken.Minus);
			
			// Reads Veldetec from edv and calls its cx method. The select method of the result
			// runs the SQL below.
			Object connection = CallMember(GetMember(edv, "Veldetec", engine), "cx", new Object[0], engine);
			// The site code of the current post, read through
			// Veldetec.System.Poste.CodeSite.Value. It decides which 'P' site is kept besides the
			// sites that do not start with 'P'.
			Object siteCode = GetMember(GetMember(GetMember(GetMember(GetMember(edv, "Veldetec", engine), "System", engine), "Poste", engine), "CodeSite", engine), "Value", engine);
			// Single quotes in the site code are doubled so that the value stays inside the SQL
			// string literal. For example, CodeSite 12 gives the condition CodeSite = 'P12'. The
			// ORDER BY makes each site's rows contiguous and ascending by number, and the gap
			// logic in the loop depends on that.
			String sql = String.Concat("Select CodeSite, NoChargement, DateCh, 0 AS NoCharEnd FROM Chargement WHERE (NOT CodeSite LIKE 'P%' OR CodeSite = 'P", Microsoft.JScript.Convert.ToString(siteCode, true).Replace("'", "''"), "')", " ORDER By CodeSite, NoChargement");
			// The SQL's 0 AS NoCharEnd gives every row a NoCharEnd column, so the cloned report
			// table has a place for the end of each gap.
			Object dataTable = CallMember(connection, "select", new Object[] { sql }, engine);
			
			// Anything other than a DataTable counts as a failure. Its string form goes to
			// edvError, OPEN is cleared, and no report is written.
			if (!(dataTable is System.Data.DataTable))
			{
				edvError = Microsoft.JScript.Convert.ToString(dataTable, true);
				Object openVariable = LateBinding.CallValue(defaultThis, edvar, new Object[] { ".{VELDETEC}.EDVSTATS.CONTROLES.TICKETSMANQUANTS.OPEN" }, false, false, engine);
				SetMember(openVariable, "Value", false, engine);
				return DBNull.Value;
			}
			
			// codeSite holds the site of the group being scanned and prevRow the row before the
			// current one. Both start null, so the first row always looks like a site change and
			// produces no output.
			Object codeSite = null;
			Object prevRow = null;
			Object newRow = null;
			// Clone copies only the columns of the query result, not its rows, so the report
			// starts empty. It gains a Commentaire column and a Dernier column.
			Object manquants = CallMember(dataTable, "Clone", new Object[0], engine);
			CallMember(GetMember(manquants, "Columns", engine), "Add", new Object[] { "Commentaire", GlobalObject.String }, engine);
			CallMember(GetMember(manquants, "Columns", engine), "Add", new Object[] { "Dernier", GlobalObject.String }, engine);
			
			// An empty filter string makes Select return every row. The result is walked through a
			// JScript for-in enumerator over its GetEnumerator result.
			Object rowsEnumerable = CallMember(CallMember(dataTable, "Select", new Object[] { "" }, engine), "GetEnumerator", new Object[0], engine);
			System.Collections.IEnumerator rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowsEnumerable, engine));
			while (rows.MoveNext())
			{
				Object row = rows.Current;
				// A site change is found with JScript loose equality against the stored site. The
				// first row always differs, because codeSite starts null.
				if (!Equality.JScriptEquals(codeSite, GetItem(defaultThis, row, "CodeSite", engine)))
				{
					// On a change, after the first site, the last row of the site just finished is
					// recorded with Commentaire "Dernier" and Dernier 1. NoCharEnd is left at its
					// default.
					if (Microsoft.JScript.Convert.ToBoolean(prevRow, true))
					{
						newRow = CallMember(manquants, "NewRow", new Object[0], engine);
						SetItem(newRow, "CodeSite", codeSite);
						SetItem(newRow, "NoChargement", GetItem(defaultThis, prevRow, "NoChargement", engine));
						SetItem(newRow, "DateCh", GetItem(defaultThis, prevRow, "DateCh", engine));
						SetItem(newRow, "Commentaire", "Dernier");
						SetItem(newRow, "Dernier", 1);
						CallMember(GetMember(manquants, "Rows", engine), "Add", new Object[] { newRow }, engine);
					}
					// The new site is stored only here, so rows in the else branch always share
					// codeSite with prevRow.
					codeSite = GetItem(defaultThis, row, "CodeSite", engine);
				}
				else
				{
					// Same site, so prevRow is set. A gap exists when the previous number is not
					// the current number minus one. Sequence 5, 6 gives none, while 5, 9 does.
					Object previousNumber = GetItem(defaultThis, prevRow, "NoChargement", engine);
					Object currentNumber = GetItem(defaultThis, row, "NoChargement", engine);
					// A repeated number also fails this test. The pair 5 then 5 yields a row with
					// NoChargement 6 and NoCharEnd 4.
					if (!Equality.JScriptEquals(previousNumber, minus.EvaluateNumericBinary(currentNumber, 1)))
					{
						newRow = CallMember(manquants, "NewRow", new Object[0], engine);
						SetItem(newRow, "CodeSite", codeSite);
						// The missing range runs from the previous number plus one to the current
						// number minus one. Between 5 and 9 that gives NoChargement 6 and
						// NoCharEnd 8, and the row takes the DateCh of the previous row.
						SetItem(newRow, "NoChargement", Plus.DoOp(GetItem(defaultThis, prevRow, "NoChargement", engine), 1));
						SetItem(newRow, "NoCharEnd", minus.EvaluateNumericBinary(GetItem(defaultThis, row, "NoChargement", engine), 1));
						SetItem(newRow, "DateCh", GetItem(defaultThis, prevRow, "DateCh", engine));
						// nb counts how many numbers follow the first missing one. Between 5 and
						// 9, nb = 8 - 6 = 2.
						Object nb = minus.EvaluateNumericBinary(GetItem(defaultThis, newRow, "NoCharEnd", engine), GetItem(defaultThis, newRow, "NoChargement", engine));
						// nb 0 gives "Manquant". nb 1 gives "Manquant, ainsi que le suivant". Any
						// other value, such as 2, gives "Manquant, ainsi que les 2 suivants".
						SetItem(newRow, "Commentaire", String.Concat("Manquant", !Equality.JScriptEquals(nb, 0)
							? String.Concat(", ainsi que ", !Equality.JScriptEquals(nb, 1) ? String.Concat("les ", Microsoft.JScript.Convert.ToString(nb, true), " suivants") : "le suivant")
							: ""));
						CallMember(GetMember(manquants, "Rows", engine), "Add", new Object[] { newRow }, engine);
					}
				}
				
				// prevRow is updated after both branches, so the next comparison and the next
				// "Dernier" row always use the row just seen.
				prevRow = row;
			}
			
			// The loop emits a "Dernier" row only when the site changes, so the final site's last
			// row is added here. If the query returned no rows, prevRow is still null and the
			// report stays empty.
			if (Microsoft.JScript.Convert.ToBoolean(prevRow, true))
			{
				newRow = CallMember(manquants, "NewRow", new Object[0], engine);
				SetItem(newRow, "CodeSite", codeSite);
				SetItem(newRow, "NoChargement", GetItem(defaultThis, prevRow, "NoChargement", engine));
				SetItem(newRow, "DateCh", GetItem(defaultThis, prevRow, "DateCh", engine));
				SetItem(newRow, "Commentaire", "Dernier");
				SetItem(newRow, "Dernier", 1);
				CallMember(GetMember(manquants, "Rows", engine), "Add", new Object[] { newRow }, engine);
			}
			// The finished table, even when empty, becomes the value of the sender's parent. OPEN
			// is then cleared, as it is in the failure path.
			edvSender.Parent.Value = manquants;
			Object openFlag = LateBinding.CallValue(defaultThis, edvar, new Object[] { ".{VELDETEC}.EDVSTATS.CONTROLES.TICKETSMANQUANTS.OPEN" }, false, false, engine);
			SetMember(openFlag, "Value", false, engine);
			return DBNull.Value;
			}
			finally
			{
				// Pops the frame pushed at the start of Where, restoring the engine stack for the
				// caller.
				engine.PopScriptObject();
			}
		}
		
		/// <summary>
		/// Appends expr as text to the buffer in the caller's slot 3. Strings pass through
		/// unchanged, booleans become "true" or "false", and undefined becomes "". Other values
		/// equal to DBNull.Value also become "", and the rest use ToString.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
		{
			// The top of the stack is this function's own frame, so its parent is the frame of
			// Where that holds the buffer.
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((StackFrame)(object) _parent0).localVars[3];
			
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string" : break;
				case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime" : expr = CallMember(expr, "ToString", new System.Object[0], v); break;
				case "undefined" : expr = ""; break;
				default : expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMember(expr, "ToString", new System.Object[0], v); break;
			}
			// The buffer is created lazily on the first echo. Slot 3 is written back at the end so
			// later echo calls and the caller see the same builder.
			if (_echocode == null)
				_echocode = new System.Text.StringBuilder();
			// With newLine true a line break follows the text. Otherwise the text is appended as
			// it is.
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			
			ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object) _parent1).localVars[3] = _echocode;
		}
		
		/// <summary>
		/// Runs edvcode for pvar and passes the result to the echo function in slot 4. args given
		/// as null leads to the caller's own call data, and any other args is wrapped in new
		/// EDVJSData. The return value is always null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvechocode(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame)(object) _parent0).localVars; EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0]; EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2]; Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			return null;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// Client, call data and echo come from slots 0, 2 and 4 of the Where frame, matching
			// the declaration order there.
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame)(object) _parent0).localVars; EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0]; EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2]; Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			
			// The value of the variable named by pvarlink holds the name of the variable to run.
			System.Object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new System.Object[0], v);
			// psubvar is added only when it is non-empty and not already at the end. With the name
			// "A.B" and psubvar ".C" the result is "A.B.C", and "A.B.C" stays as it is.
			if (!string.IsNullOrEmpty(psubvar))
			{
				if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new System.Object[]{psubvar}, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Runs the resolved name and passes its result to echo.
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame)(object) _parent0).localVars; EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0]; EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			
			System.Object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new System.Object[0], v);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame)(object) _parent0).localVars; EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0]; EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			
			// With a sender the name is looked up through that variable's indexer. Otherwise it
			// goes through edvServer with the caller's client and call data. Where relies on the
			// second form for the OPEN path.
			if (edvSender != null)
			return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame)(object) _parent0).localVars; EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0]; EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			
			System.Object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new System.Object[0], v);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame)(object) _parent0).localVars; EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0]; EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame)(object) _parent0).localVars; EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0]; EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			
			Object value;
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// A serialized value whose type is an array gives DBNull.Value instead of the value.
			// Other values are returned as they are.
			System.Object valueType = CallMember(value, "GetType", new System.Object[0], v);
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", v), true))
				return DBNull.Value;
			return value;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame)(object) _parent0).localVars; EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0]; EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			
			if (edvSender != null)
			return edvSender[varName].Name;
			return (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((StackFrame)(object) _parent0).localVars[0];
			
			// Without newName the variable is built from the model alone. With one, it is cloned
			// through the client under that name.
			if ((newName == null))
			return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone(((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source)), newName);
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame)(object) _parent0).localVars; EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0]; EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object this0, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame)(object) _parent0).localVars[2];
			
			System.String toEval;
			System.Object msg = null;
			// The debug id falls back to 0 when the call data equals DBNull.Value. thisObject
			// falls back to this0 when it is null or DBNull.Value.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : this0)) != null)
			{
				try
				{
					// The call data is written to the parent frame before evaluation, and the
					// locals are copied into this frame's slots. The evaluated text can then read
					// and change line, localValues, thisObject and edvJSData by name.
					ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)(object) _parent1).localVars[2] = edvJSData;
					
					Object[] localVars = ((StackFrame)(object) v.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = null;
					localVars[6] = edvJSData;
					System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					
					// After evaluation the slots are read back, so changes made by the text
					// persist. The value from own slot 6 is assigned last and replaces the one
					// read from the parent. localValues then takes the result for the next Pause.
					ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame)(object) _parent).localVars[2];
					localVars = ((StackFrame)(object) v.ScriptObjectStackTop()).localVars;
					line = (System.Int32) Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
					msg = localVars[4];
					edvJSData = (EDV.EDVServer.EDVJSData) localVars[6];
					localValues = result;
				}
				catch (Exception exception)
				{
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			
			// The final call data, possibly changed by evaluated text, is written back to slot 2
			// of the caller's frame.
			ScriptObject _parent2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(object) _parent2).localVars[2] = edvJSData;
		}
	}
}
