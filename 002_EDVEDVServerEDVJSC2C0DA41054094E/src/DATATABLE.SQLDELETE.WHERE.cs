/*
 * Builds the text of one SQL DELETE statement for a data-table row. Where looks up a table-name
 * variable and a row-id variable through the server and echoes the pieces into a StringBuilder,
 * which becomes its return value. Where pushes a JScript stack frame whose numbered slots hold the
 * client, the script data, the output builder and a set of helper functions. The static helpers
 * (Echo, EdvVar and the rest) reach that frame through the engine's scope stack and read or write
 * those slots by index. The builder lives in slot 3, so each echo call adds to the same text until
 * Where reads it back, and a finally block pops the frame.
 */
using System;
using System.Text;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable handler deriving from JSCVariable. Its nested script functions are static
	/// methods that take the engine and the this object as explicit parameters, so they can be
	/// wrapped as ScriptFunctions and called late-bound from Where.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text whose statements Where carries out step by step: two edvar lookups and a run
		/// of echo calls whose concatenated output is the result. Where never reads this string, so
		/// editing it does not change what Where emits.
		/// </summary>
		public static System.Object _edvjsc_source = @"var lsTableName = edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME"").Value;
echo(""DELETE FROM "");
echo(lsTableName);
echo(""\r\nWHERE Id"");
echo(lsTableName);
echo("" = '"");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID"").Value);
echo(""'\r\n"");";
		public const double _edvjsc_time = 1.8331867016658719e+21;
		public static System.Int32 _edvjsc_line = 21251;

		/// <summary>
		/// Called first by the constructor. It has no body, so construction does only the parent
		/// wiring that follows.
		/// </summary>
		private void Initialize()
		{
		}
		/// <summary>
		/// Binds this handler to the parent of v. The parent is stored in me, and unless it
		/// compares JScript-equal to DBNull.Value, the parent's jscObject is pointed at this
		/// instance. The edvClient argument is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// The cast and the assignment to me happen before the DBNull check, so me is set even
			// on the early return path.
			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals((parent), (DBNull.Value)))
				return;
			// Registration on the parent is the last step, reached only when a real parent exists.
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)(this);
		}
		/// <summary>
		/// Builds the DELETE text. Example: a table name value of Parcels and a row id of A'1 give
		/// "DELETE FROM Parcels", a line break, "WHERE IdParcels = 'A''1'", and a trailing line
		/// break. The table name is written twice, once after DELETE FROM and once appended to the
		/// literal Id, so the key column name is always Id followed by the table name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Stays null only if an exception escapes the try block. In that case the finally
			// block still pops the frame and the exception propagates to the caller.
			System.Object returnValue = null;
			// Pushes a frame with twenty named slots. The index in each JSLocalField is the slot
			// number the static helpers use: edvClient is 0, edvJSData is 2, _echocode is 3 and
			// echo is 4. Reordering these entries breaks every helper that reads by index.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer
					.Client).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer
					.Variable).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer
					.EDVJSData).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),
					new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),
					new Microsoft.JScript.JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),
					new Microsoft.JScript.JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),
					new Microsoft.JScript.JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),
					new Microsoft.JScript.JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),
					new Microsoft.JScript.JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),
					new Microsoft.JScript.JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),
					new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),
					new Microsoft.JScript.JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12),
					new Microsoft.JScript.JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13),
					new Microsoft.JScript.JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14),
					new Microsoft.JScript.JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15),
					new Microsoft.JScript.JSLocalField("session",typeof(System.Object).TypeHandle,16),
					new Microsoft.JScript.JSLocalField("arguments",typeof(System.Object).TypeHandle,17),
					new Microsoft.JScript.JSLocalField("lsTableName",typeof(System.Object).TypeHandle,18),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)
				},
			((INeedEngine)this).GetEngine());
			// Everything after the push runs inside try, so PopScriptObject in finally restores
			// the engine's scope stack even when a lookup or an echo throws.
			try{
			
				// This local receives the builder only at the end. Echo writes to frame slot 3,
				// never to this variable.
				StringBuilder _echocode;
				// Each JScriptFunctionDeclaration wraps one static method of this class, named by
				// the third argument, as a ScriptFunction paired with its script source. The
				// JSLocalField list describes that function's own parameters and captured names.
				var echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "Echo", new string[] {
						"expr",
						"newLine"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("expr",typeof(object).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("newLine",typeof(bool).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)
					}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, ((INeedEngine)this).GetEngine());
				// Wraps EdvEchoCode, which runs another variable's code and echoes the result
				// instead of returning it.
				var edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
						"pvar",
						"args"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)
					}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((INeedEngine)this).GetEngine());
				// Wraps EdvEchoCodeLinked, which resolves a variable name stored in another
				// variable, optionally adds a suffix, and echoes that variable's code result.
				var edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
						"pvarlink",
						"psubvar"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("varName",typeof(object).TypeHandle,2),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),
						new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5)
					}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((INeedEngine)this).GetEngine());
				// Wraps EdvCodeLinked, the returning counterpart of edvechocodelinked, which
				// always appends psubvar.
				var edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
						"pvarlink",
						"psubvar"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
					}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				// Wraps EdvVar, the lookup Where uses for both of its variables.
				var edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
						"varName",
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
					}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				// Wraps EdvVarLinked, a lookup that goes through one level of indirection.
				var edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
						"varLinkName"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varLinkName",typeof(string).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)
					}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				var edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)
					}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine)this).GetEngine());
				// Wraps EdvVarValueSerialized, which filters out array-typed serialized values.
				var edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("value",typeof(object).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
					}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine)this).GetEngine());
				var edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
						"varName",
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
					}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine)this).GetEngine());
				// Wraps EdvNew, which builds a variable from a model and optionally clones it
				// under a new name.
				var edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
						"source",
						"newName"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("source",typeof(object).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("newName",typeof(string).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)
					}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine)this).GetEngine());
				// Wraps EdvCode, which returns another variable's code result with either the
				// current data or data built from args.
				var edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
						"pvar",
						"args"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
					}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine)this).GetEngine());
				// Declared with its first flag true, unlike the other helpers. Its static method
				// also carries HasStackFrame and keeps its own slots 0 to 6 around each eval.
				var edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
					typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
						"line",
						"localValues",
						"thisObject"
					}, new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("line",typeof(int).TypeHandle,0),
						new Microsoft.JScript.JSLocalField("localValues",typeof(object).TypeHandle,1),
						new Microsoft.JScript.JSLocalField("thisObject",typeof(object).TypeHandle,2),
						new Microsoft.JScript.JSLocalField("toEval",typeof(string).TypeHandle,3),
						new Microsoft.JScript.JSLocalField("msg:287",typeof(object).TypeHandle,4),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
						new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)
					}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine)this).GetEngine());
				// Late-bound accessors for the Value member: the first reads it from the
				// table-name variable, the second from the row-id variable.
				Microsoft.JScript.LateBinding tableNameValue;
				Microsoft.JScript.LateBinding rowIdValue;
				tableNameValue = new Microsoft.JScript.LateBinding("Value");
				rowIdValue = new Microsoft.JScript.LateBinding("Value");
				// Slot 3 starts empty. Echo creates the builder on its first call and stores it
				// back there.
				_echocode = null;
				// session is the client's jsObject, or null when edvClient compares JScript-equal
				// to DBNull.Value. It is exposed to script code through slot 16.
				var session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
				// arguments is edvJSData.Arguments, or null under the same DBNull comparison, and
				// goes into slot 17.
				var arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
				// After this declaration, every local is copied into its frame slot. This seeding
				// must come before any helper call, because the helpers read slots 0, 2, 3 and 4
				// rather than these C# locals.
				System.Object lsTableName = null;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] =  edvClient;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] =  edvSender;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] =  edvJSData;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] =  _echocode;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] =  echo;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] =  edvechocode;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] =  edvechocodelinked;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] =  edvcodelinked;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] =  edvar;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] =  edvarlinked;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] =  edvarvalue;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] =  edvarvalueserialized;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] =  edvarname;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] =  edvnew;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] =  edvcode;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] =  edvDebugPause;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] =  session;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] =  arguments;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] =  lsTableName;
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] =  returnValue;
				// Calls the edvar helper with only the name, so EdvVar has no edvSender and
				// resolves the name through edvServer.edvar with the frame's client and data. The
				// returned variable becomes the target of the Value binding.
				tableNameValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{ ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME"}, false, false, ((INeedEngine)this).GetEngine()),((INeedEngine)this).GetEngine());
				// GetNonMissingValue reads Value. The result is also stored in slot 18, and the
				// echo calls below take the table name from slot 18 rather than from this local.
				lsTableName = tableNameValue.GetNonMissingValue();
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] =  lsTableName;
				// The output is appended in a fixed order: DELETE FROM, the table name, a line
				// break with WHERE Id, the table name again, the opening quote, the id, then the
				// closing quote with a line break.
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{ "DELETE FROM "}, false, false, ((INeedEngine)this).GetEngine());
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{ ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]}, false, false, ((INeedEngine)this).GetEngine());
				// This literal ends with Id and the next call adds the table name with no
				// separator, so a table named Parcels yields the column IdParcels.
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{ "\r\nWHERE Id"}, false, false, ((INeedEngine)this).GetEngine());
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{ ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18]}, false, false, ((INeedEngine)this).GetEngine());
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{ " = '"}, false, false, ((INeedEngine)this).GetEngine());
				// Second lookup, for the row id, resolved the same way as the table name.
				rowIdValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{ ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID"}, false, false, ((INeedEngine)this).GetEngine()),((INeedEngine)this).GetEngine());
				System.Object rowId = rowIdValue.GetNonMissingValue();
				// A string id has every single quote doubled so it stays inside the quoted
				// literal; for example, A'1 becomes A''1. Values of other types, such as numbers,
				// reach Echo unchanged and are converted there with ToString.
				if (rowId is System.String)
					rowId = ((System.String)rowId).Replace("'", "''");
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{ rowId}, false, false, ((INeedEngine)this).GetEngine());
				// Closes the quoted id and ends the statement with a line break.
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{ "'\r\n"}, false, false, ((INeedEngine)this).GetEngine());
				// Reads back the builder that Echo stored in slot 3. The C# local itself was never
				// assigned by Echo.
				_echocode = (StringBuilder)((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3];
				// The result is the accumulated text, or DBNull.Value when slot 3 compares
				// JScript-equal to DBNull.Value.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
					returnValue = _echocode.ToString();
				} else {
					// DBNull.Value is returned when no builder is found in slot 3.
					returnValue = System.DBNull.Value;
				}
				((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] =  returnValue;
			} finally{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Appends one value as text to the shared builder. Conversion follows JScript typeof:
		/// strings pass through, booleans become true or false, datetime and other values go
		/// through ToString, and undefined or null-like values become the empty string. For
		/// example, true appends "true" and 42 appends "42".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, bool newLine)
		{
			// The shared builder is slot 3 of the parent of the engine's top scope. That is the
			// frame this method reads at the start and writes back at the end.
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((Microsoft.JScript.StackFrame)nestedScope).localVars[3];
			nestedScope.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Booleans are spelled out in lower case rather than formatted by .NET.
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
					break;
				case "datetime":
					// Dates are converted through a late-bound ToString on the value itself.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Null and DBNull.Value compare equal here, so both produce an empty string
					// instead of failing on ToString.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = valueToString.Call(new object[0], false, false, v);
					}
					break;
			}
			// The builder is created lazily, so the first echo after Where clears slot 3 starts a
			// new text.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new StringBuilder();
			}
			// Where supplies only expr, so the line breaks in its output come from the literal
			// \r\n pieces it echoes.
			if (newLine)
			{
				// AppendLine needs a string, hence the conversion. The other branch appends the
				// object directly.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}

			// Writes the builder back to slot 3 so the next echo, and Where's final read, see it,
			// including a builder just created above.
			Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[3] = _echocode;
			nestedScope2.GetParent();
		}
		/// <summary>
		/// Runs the code of pvar through edvServer.edvcode and echoes its result through the echo
		/// function held in slot 4. A non-null args is wrapped in a new EDVJSData; otherwise the
		/// frame's current edvJSData is reused. Always returns null, because the output goes to the
		/// builder.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			Microsoft.JScript.ScriptFunction echo=((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)nestedScope).localVars[4],v));
			nestedScope.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{ EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);

			// After the echo, the client, data and echo function are written back to slots 0, 2
			// and 4.
			Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[2] = edvJSData;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[4] = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)nestedScope2).localVars[4],v));
			nestedScope2.GetParent();
			return null;
		}
		/// <summary>
		/// Treats the value of pvarlink as a variable name, adds psubvar unless the name already
		/// ends with it, runs that variable's code and echoes the result. For example, a value of
		/// .A.B with psubvar .C gives .A.B.C, and a value of .A.B.C stays as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			Microsoft.JScript.ScriptFunction echo=((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)nestedScope).localVars[4],v));
			nestedScope.GetParent();
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			System.Object varName = valueToString.Call(new System.Object[0], false, false, v);
			// psubvar is coerced to Boolean, so null and the empty string skip the suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new System.Object[]{ psubvar }, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}

			// The slots are refreshed before echo runs, because echo reaches the same frame
			// through the scope stack.
			Microsoft.JScript.ScriptObject nestedScope1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope1).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope1).localVars[2] = edvJSData;
			((Microsoft.JScript.StackFrame)nestedScope1).localVars[4] = echo;
			nestedScope1.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{ EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);

			Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[2] = edvJSData;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[4] = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)nestedScope2).localVars[4],v));
			nestedScope2.GetParent();
		}
		/// <summary>
		/// Like EdvEchoCodeLinked, but it returns the code result and always appends psubvar
		/// without an EndsWith check. For example, .X.LIST with .ITEM gives .X.LIST.ITEM. A null
		/// psubvar adds nothing, because string.Concat treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			System.Object _jsret_;
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			nestedScope.GetParent();
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			_jsret_ = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);

			Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[2] = edvJSData;
			nestedScope2.GetParent();
			return _jsret_;
		}
		/// <summary>
		/// Returns a variable by name. A non-null edvSender is indexed by name directly; otherwise
		/// the name is resolved on edvServer with the client and data from slots 0 and 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			EDV.EDVInterfaces.IVariable _jsret_;
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			nestedScope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				_jsret_ = edvSender[varName];
			}
			else {
				_jsret_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[2] = edvJSData;
			nestedScope2.GetParent();
			return _jsret_;
		}
		/// <summary>
		/// Two-step lookup: the value of varLinkName is converted to text and used as the name of
		/// the variable returned. For example, if variable .A holds .B, the result is variable .B.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			EDV.EDVInterfaces.IVariable _jsret_;
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			nestedScope.GetParent();
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			_jsret_ = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);

			Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[2] = edvJSData;
			nestedScope2.GetParent();
			return _jsret_;
		}
		/// <summary>
		/// Returns the Value of the named variable, resolved with the frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			System.Object _jsret_;
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			nestedScope.GetParent();
			_jsret_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

			Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[2] = edvJSData;
			nestedScope2.GetParent();
			return _jsret_;
		}
		/// <summary>
		/// Returns the named variable's ValueSerialized, checked through a late-bound
		/// GetType().IsArray.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			System.Object _jsret_;
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			System.Object value;
			nestedScope.GetParent();
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, v), v);
			// Array-typed serialized values are replaced by DBNull.Value; any other value is
			// returned as it is.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
				_jsret_ = System.DBNull.Value;
			}
			else {
				_jsret_ = value;
			}

			Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[2] = edvJSData;
			nestedScope2.GetParent();
			return _jsret_;
		}
		/// <summary>
		/// Returns only the Name of the variable, found through the same two lookup paths as
		/// EdvVar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.String _jsret_;
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			nestedScope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				_jsret_ = edvSender[varName].Name;
			}
			else {
				_jsret_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope2).localVars[2] = edvJSData;
			nestedScope2.GetParent();
			return _jsret_;
		}
		/// <summary>
		/// Without newName, returns Variable.FromModel(source). With a name, the client clones that
		/// model-built variable under newName. Only slot 0, the client, is read and written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			EDV.EDVInterfaces.IVariable _jsret_;
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			nestedScope.GetParent();
			if (Microsoft.JScript.Equality.JScriptEquals(newName, null)) {
				_jsret_ = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				_jsret_ = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}

			Microsoft.JScript.ScriptObject nestedScope1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope1).localVars[0] = edvClient;
			nestedScope1.GetParent();
			return _jsret_;
		}
		/// <summary>
		/// Returns edvServer.edvcode for pvar. A non-null args replaces the current script data
		/// with a new EDVJSData built from it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			System.Object _jsret_;
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)nestedScope).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			nestedScope.GetParent();
			_jsret_ = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);

			Microsoft.JScript.ScriptObject nestedScope1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope1).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)nestedScope1).localVars[2] = edvJSData;
			nestedScope1.GetParent();
			return _jsret_;
		}
		/// <summary>
		/// Debugger hook. It repeatedly hands the line, the current local values and a this object
		/// to EDVDebug.Pause, which returns an expression to evaluate or null to resume. Each
		/// expression's result, or "Error : " plus the message when evaluation throws, becomes
		/// localValues for the next Pause call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			System.String toEval;
			Microsoft.JScript.ScriptObject nestedScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData=((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope).localVars[2]);
			nestedScope.GetParent();
			// The debug id is edvJSData.edvDebugId, or 0 when no data is present. thisObject falls
			// back to @this when it is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before eval, the enclosing slot 2 and this method's own slots 0 to 6 are
					// loaded with the current values, so the evaluated text can read them by name.
					Microsoft.JScript.ScriptObject nestedScope1 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)nestedScope1).localVars[2] = edvJSData;
					nestedScope1.GetParent();
					System.Object[] frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = msg;
					frameLocals[5] = returnValue;
					frameLocals[6] = edvJSData;
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);

					// After eval the slots are read back, so assignments made by the evaluated
					// text carry into the next loop. For edvJSData, this method's slot 6 wins over
					// the enclosing slot 2 because it is read last.
					Microsoft.JScript.ScriptObject nestedScope2 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)nestedScope2).localVars[2];
					nestedScope2.GetParent();
					frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					msg = frameLocals[4];
					returnValue = frameLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
					// localValues is then replaced by the evaluation result, which overrides any
					// assignment to it made inside the evaluated text.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// Any exception is turned into a JScript value and reported to the next Pause
					// call as text, so the loop keeps going.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}

			// On exit, the final values are written back to the enclosing slot 2 and to this
			// frame's slots 0 to 6.
			Microsoft.JScript.ScriptObject nestedScope3 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)nestedScope3).localVars[2] = edvJSData;
			nestedScope3.GetParent();
			System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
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
