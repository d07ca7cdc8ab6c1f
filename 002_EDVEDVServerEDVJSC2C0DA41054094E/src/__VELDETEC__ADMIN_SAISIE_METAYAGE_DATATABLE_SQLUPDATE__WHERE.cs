/*
 * Builds the text of an SQL UPDATE statement by running a small script. The script looks up a
 * table-name variable, echoes fixed SQL fragments and that name into a shared StringBuilder, and
 * Where returns the collected text. Where pushes a stack frame whose numbered slots hold the
 * client, the sender, the call data, the builder, every helper closure and the script locals. The
 * static helpers, such as Echo and EdvVar, read and write those slots by index through the parent
 * of the current scope. Because of this sharing, Where copies its locals into the frame before
 * each helper call and reads them back afterwards, which is how a builder created inside Echo
 * reaches Where. The frame is popped in a finally block, so a throwing helper does not leave it on
 * the engine's scope stack.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script variable that produces the UPDATE text for the sharecropping data table. The table
	/// name is read at call time from .{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that Where carries out step by step: one edvar lookup stored in lsTableName,
		/// then five echo calls with the same literals and in the same order as the calls in Where.
		/// Where does not read this field, so editing this text alone leaves the generated SQL
		/// unchanged; the text and the calls in Where have to be changed together.
		/// </summary>
		public static Object _edvjsc_source = 
			"var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME\").Value;\r\n" + 
			"echo(\"UPDATE \");\r\n" + 
			"echo(lsTableName);\r\n" + 
			"echo(\"\\r\\nSET Part = @PART\\r\\n, CodeBadge = @CODEBADGE\\r\\n, IdGrp = @IDGRP\\r\\nWHERE Id\");\r\n" + 
			"echo(lsTableName);\r\n" + 
			"echo(\" = @ID\\r\\n\");";
		public const Double _edvjsc_time = 1.8331867016658726E+21;
		public static int _edvjsc_line = 21009;

		/// <summary>
		/// Called first by the constructor. Its body is empty, so an instance holds no per-instance
		/// state beyond the me reference set on the base class.
		/// </summary>
		private void InitializeInstance()
		{
		}

		/// <summary>
		/// Receives the variable v that owns this script and binds the script object to v's parent
		/// rather than to v. me is set to v.Parent, and when that parent is present, its jscObject
		/// back reference is set to this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeInstance();
			EDV.EDVInterfaces.IVariable parent;
			// Parent is read once into a local so that the same value is both stored in me and
			// tested below.
			parent = v.Parent;
			// The cast requires the parent to be an EDV.EDVServer.Variable or null. Any other
			// IVariable implementation throws InvalidCastException here, before the null test
			// runs.
			base.me = (EDV.EDVServer.Variable) parent;
			// When there is no parent, construction ends here: me keeps that empty value and no
			// jscObject link is made, so nothing refers back to this instance.
			if (Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			// Registers this instance on the parent, so code holding the parent variable can reach
			// the script object through jscObject.
			base.me.jscObject = this;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Starts null and is stored in frame slot 18 before any helper runs. It receives the
			// Value of the table-name variable after the edvar lookup.
			System.Object lsTableName = null;
			// Declared outside the try because it is returned after the finally block has popped
			// the frame. It ends as the echoed text or as DBNull.Value.
			System.Object return_value = null;
			// Pushes a frame whose localVars array has twenty slots, indexed by the third argument
			// of each JSLocalField: 0 edvClient, 1 edvSender, 2 edvJSData, 3 _echocode, 4 echo, 5
			// to 15 the other helpers, 16 session, 17 arguments, 18 lsTableName, 19 the return
			// value. The static helpers read these slots by number from their parent scope, so
			// reordering or inserting entries here makes them read the wrong objects.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("lsTableName", typeof(System.Object).TypeHandle, 18), new JSLocalField("return value", typeof(System.Object).TypeHandle, 19)}, ((INeedEngine) this).GetEngine());
			// The finally block pops the frame pushed above even when a lookup or an echo throws,
			// so the caller's scope stack is balanced again.
			try
			{
				// Mirror of slot 16: the client's jsObject, or null when there is no client.
				System.Object session;
				// Mirror of slot 17: the call data's Arguments, or null when there is no call
				// data.
				System.Object arguments;
				// Holds the IVariable that edvar returns for the table-name path; only its Value
				// is used.
				System.Object tableVariable;
				// Local copy of the shared output builder kept in slot 3. It stays null until Echo
				// first writes, and it is refreshed from the slot after each helper call.
				System.Text.StringBuilder _echocode;
				// Closures over this method's frame. Each one wraps one of the static methods
				// below, named in the declaration that creates it.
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
				// Late-bound accessor for the Value member of whatever edvar returns.
				LateBinding valueBinding;
				
				// Creates the echo closure bound to the static Echo method. The string array gives
				// the parameter names, the JSLocalField array gives the helper's own locals, and
				// the text is the script form of the function; Echo does the work. Every call in
				// Where passes only expr, so newLine arrives false and the text is appended
				// without a line break.
				echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new JSLocalField[]{
					new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvechocode over EdvEchoCode, which runs the code of pvar through
				// edvServer.edvcode and echoes the result into the shared builder. Its locals list
				// names echo, edvClient and edvJSData because the backing method takes them from
				// the enclosing frame.
				edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvechocodelinked over EdvEchoCodeLinked. That method follows a link
				// variable to a second variable name, may add psubvar to the name, and echoes that
				// variable's code result.
				edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvcodelinked over EdvCodeLinked. That method builds a name the same way
				// but always appends psubvar, and it returns the code result instead of echoing
				// it.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvar over EdvVar; Where calls this closure to fetch the table-name
				// variable. A given sender is indexed by name; otherwise the server resolves the
				// name.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvarlinked over EdvVarLinked, which resolves the variable whose name is
				// held in another variable's value.
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new JSLocalField[]{
					new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvarvalue over EdvVarValue, which returns only the Value of a variable
				// resolved through the server.
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvarvalueserialized over EdvVarValueSerialized, which returns a
				// serialized value unless that value is an array.
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvarname over EdvVarName, which returns a variable's Name rather than
				// the variable itself.
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvnew over EdvNew. Its locals list takes only edvClient from the
				// enclosing frame, the one slot EdvNew uses.
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{
					new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvcode over EdvCode, which runs a variable's code and returns the
				// result without echoing it.
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine) this).GetEngine());
				// Creates edvDebugPause. Unlike the other declarations, its first boolean is true
				// and its backing method is marked HasStackFrame, so it gets a frame of its own
				// for its seven locals. Text evaluated during a pause reads and changes those
				// locals in that frame.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
					new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:284", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine) this).GetEngine());

				// Created once and reused: its obj is set to the table variable below, and
				// GetNonMissingValue reads its Value.
				valueBinding = new LateBinding("Value");
				// The builder starts null and Echo creates it on first use, so a slot 3 that is
				// still null means nothing was echoed.
				_echocode = null;
				// session is the client's jsObject, or null when edvClient is null-equivalent.
				// Script code sees it through slot 16.
				session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object) edvClient.jsObject : null;
				// arguments is the call data's Arguments, or null when edvJSData is
				// null-equivalent. Script code sees it through slot 17.
				arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object) edvJSData.Arguments : null;

				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = lsTableName;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19] = return_value;
				// Looks up the table name by calling the edvar closure with only the path.
				// edvSender therefore arrives empty, and EdvVar resolves the path through
				// edvServer.edvar using the client and call data in slots 0 and 2. The frame was
				// filled just above so that EdvVar sees the current values.
				tableVariable = LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{
					".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME"}, false, false, ((INeedEngine) this).GetEngine());

				// Reads back the slots a helper may have changed. Helpers can store into slots 0,
				// 2, 3 and 4, but only the data slots are reloaded here; the function slots 4 to
				// 15 are not read back.
				edvClient = (EDV.EDVServer.Client) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (EDV.EDVServer.Variable) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
				// A builder created inside Echo becomes visible to Where at this point, because
				// Echo stores it into slot 3 of this frame.
				_echocode = (System.Text.StringBuilder) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
				session = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
				arguments = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
				// No helper touches slot 18, so this reload only keeps the local equal to the slot
				// before the lookup result overwrites it.
				lsTableName = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
				return_value = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19];
				// Convert.ToObject wraps the returned IVariable so that the late binding can read
				// its Value member.
				valueBinding.obj = Convert.ToObject(tableVariable, ((INeedEngine) this).GetEngine());
				// The table name may be any object; Echo turns it into text later. An undefined or
				// null value gives an empty string there.
				lsTableName = valueBinding.GetNonMissingValue();

				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = lsTableName;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19] = return_value;
				// First fragment. The trailing space separates the keyword from the table name
				// echoed next.
				LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{
					"UPDATE "}, false, false, ((INeedEngine) this).GetEngine());

				// Reload after the echo call; the pattern repeats after every helper call so the
				// locals match the frame.
				edvClient = (EDV.EDVServer.Client) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (EDV.EDVServer.Variable) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
				// From this echo on, slot 3 holds the builder Echo created, so _echocode is
				// non-null for the rest of Where.
				_echocode = (System.Text.StringBuilder) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
				session = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
				arguments = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
				lsTableName = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
				return_value = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19];

				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = lsTableName;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19] = return_value;
				// Appends the table name as the UPDATE target. A string is used as is, a boolean
				// becomes true or false, other objects go through ToString, and undefined or null
				// add nothing. With an empty name the result starts with UPDATE followed directly
				// by the CRLF.
				LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{
					lsTableName}, false, false, ((INeedEngine) this).GetEngine());

				// Reload after the first table-name echo; lsTableName comes back unchanged, since
				// Echo writes only slot 3.
				edvClient = (EDV.EDVServer.Client) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (EDV.EDVServer.Variable) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
				_echocode = (System.Text.StringBuilder) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
				session = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
				arguments = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
				lsTableName = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
				return_value = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19];

				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = lsTableName;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19] = return_value;
				// Adds the SET clause with three placeholder parameters, each assignment on its
				// own CRLF-ended line. The fragment ends with WHERE Id and no space, so the next
				// echo completes the key column name.
				LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{
					"\r\nSET Part = @PART\r\n, CodeBadge = @CODEBADGE\r\n, IdGrp = @IDGRP\r\nWHERE Id"}, false, false, ((INeedEngine) this).GetEngine());

				// Reload after the SET clause echo.
				edvClient = (EDV.EDVServer.Client) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (EDV.EDVServer.Variable) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
				_echocode = (System.Text.StringBuilder) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
				session = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
				arguments = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
				lsTableName = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
				return_value = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19];

				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = lsTableName;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19] = return_value;
				// Echoes the table name again, directly after Id; with a name T the condition
				// column becomes IdT.
				LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{
					lsTableName}, false, false, ((INeedEngine) this).GetEngine());

				// Reload after the second table-name echo.
				edvClient = (EDV.EDVServer.Client) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (EDV.EDVServer.Variable) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
				_echocode = (System.Text.StringBuilder) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
				session = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
				arguments = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
				lsTableName = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
				return_value = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19];

				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = lsTableName;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19] = return_value;
				// Closes the statement with the @ID parameter and a final CRLF.
				LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{
					" = @ID\r\n"}, false, false, ((INeedEngine) this).GetEngine());

				// Last reload before the result is read; _echocode now holds every fragment in
				// order.
				edvClient = (EDV.EDVServer.Client) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (EDV.EDVServer.Variable) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
				_echocode = (System.Text.StringBuilder) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
				session = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
				arguments = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
				lsTableName = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
				return_value = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19];
				// Text is returned only if a builder exists. Where echoes five times, so it exists
				// here; the DBNull.Value branch covers a slot 3 that is still null.
				if(!Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = lsTableName;
					((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19] = return_value;
					// The text is taken before the locals are reloaded; the reload changes
					// nothing, because no helper ran in between.
					System.String echoText = _echocode.ToString();
					// Reload that mirrors the other calls; every slot read here was written just
					// above.
					edvClient = (EDV.EDVServer.Client) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
					edvSender = (EDV.EDVServer.Variable) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
					_echocode = (System.Text.StringBuilder) ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
					session = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
					arguments = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
					lsTableName = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
					return_value = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19];
					// Replaces the value just read from slot 19 with the builder's text. The block
					// after the if writes it back to slot 19.
					return_value = echoText;
				}
				else
					return_value = System.DBNull.Value;
				
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = lsTableName;
				((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[19] = return_value;
			}
			finally
			{
				((INeedEngine) this).GetEngine().PopScriptObject();
			}
			// Returned after the frame is popped, so a caller receives either a string or
			// DBNull.Value.
			return return_value;
		}
		
		/// <summary>
		/// Backing method of echo. It converts expr to text, appends it to the builder in slot 3 of
		/// the frame Where pushed (the parent of the current top scope), then stores the builder
		/// back into that slot. Where reads slot 3 after each call, so this write-back is what
		/// makes the output visible there.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, bool newLine)
		{
			// The parent of the current scope is expected to be Where's frame, whose slot 3 holds
			// the builder; the cast to StackFrame throws if it is not a frame.
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode;
			LateBinding dateToString;
			LateBinding valueToString;
			System.String exprType;
			
			// Null on the first call from Where; later calls get the builder created earlier.
			_echocode = (System.Text.StringBuilder) ((StackFrame) parentScope).localVars[3];
			parentScope.GetParent();
			// Separate ToString bindings are kept for datetime values and for all other objects.
			dateToString = new LateBinding("ToString");
			valueToString = new LateBinding("ToString");
			// The typeof result of expr selects the conversion; a string skips the whole block and
			// is appended unchanged.
			exprType = Typeof.JScriptTypeof(expr);
			if (String.Compare(exprType, "string", StringComparison.Ordinal)!=0)
			{
				if (String.Compare(exprType, "boolean", StringComparison.Ordinal)==0)
				{
					// A boolean becomes the literal word true or false.
					expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
				}
				else if (String.Compare(exprType, "datetime", StringComparison.Ordinal)==0)
				{
					// A datetime is rendered by its own ToString with no arguments, so its format
					// is that method's default.
					dateToString.obj = Convert.ToObject(expr, engine);
					expr = dateToString.Call(new System.Object[0], false, false, engine);
				}
				else if (String.Compare(exprType, "undefined", StringComparison.Ordinal)==0)
				{
					// An undefined expr, such as a missing table-name Value, adds nothing.
					expr = "";
				}
				else if (Equality.JScriptEquals(expr, System.DBNull.Value))
				{
					// A null-equivalent expr also adds nothing, not the word null.
					expr = "";
				}
				else
				{
					// Anything else, numbers included, is rendered through its ToString method.
					valueToString.obj = Convert.ToObject(expr, engine);
					expr = valueToString.Call(new System.Object[0], false, false, engine);
				}
			}

			// The builder is created on the first call and reused afterwards, so all output of one
			// Where run collects in one builder.
			if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			// newLine selects AppendLine or Append; the calls in Where take the Append branch.
			if (newLine)
			{
				// AppendLine takes a string, so expr is converted first, and Environment.NewLine
				// is added after it.
				_echocode.AppendLine(Convert.ToString(expr, true));
			}
			else
			{
				// expr is already text here, either a string argument or the result of one of the
				// conversions above.
				_echocode.Append(expr);
			}
			// Writes the builder back to slot 3 of the enclosing frame. Without this step a
			// builder created here would be lost and Where would still find slot 3 null.
			ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame) outerScope).localVars[3] = _echocode;
			outerScope.GetParent();
		}
		
		/// <summary>
		/// Backing method of edvechocode. It takes edvClient, edvJSData and echo from slots 0, 2
		/// and 4 of the enclosing frame and stores them back before calling echo. It then runs
		/// edvServer.edvcode on pvar and echoes the result. With non-null args the code runs with a
		/// new EDVJSData built from args; otherwise the current call data is passed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = ((StackFrame) parentScope).localVars;
			System.String return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			// Convert.ToObject2 converts the slot content to object form before the cast to
			// ScriptFunction.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(parentLocals[4], engine);
			
			parentScope.GetParent();
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			// Storing the values back before the echo call keeps the frame current for Echo, which
			// works on slot 3 of the same frame.
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			parentScope.GetParent();
			// The argument is computed first: edvcode runs with the chosen call data, and its
			// result is handed to echo for conversion and appending.
			LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
			// After echo returns, slots 0, 2 and 4 are read and written back again, so their
			// values after this method match the frame as echo left it.
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			edvClient = (EDV.EDVServer.Client) parentLocals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(parentLocals[4], engine);
			parentScope.GetParent();
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			parentScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backing method of edvechocodelinked. The Value of variable pvarlink, as text, names a
		/// second variable whose code is run and echoed. psubvar is added unless it is empty or
		/// already a suffix. A value A.B with psubvar .C echoes the code of A.B.C; a value A.B.C
		/// stays A.B.C.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = ((StackFrame) parentScope).localVars;
			System.Object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(parentLocals[4], engine);
			LateBinding toStringBinding;
			LateBinding endsWithBinding;
			
			parentScope.GetParent();
			toStringBinding = new LateBinding("ToString");
			endsWithBinding = new LateBinding("EndsWith");
			// pvarlink is resolved through the server with the enclosing client and call data, and
			// its Value is turned into text through a late-bound ToString.
			toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			varName = toStringBinding.Call(new System.Object[0], false, false, engine);
			// A null or empty psubvar counts as false, and then the name is used as read.
			if((bool) Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Convert.ToObject(varName, engine);
				if(!Convert.ToBoolean(endsWithBinding.Call(new System.Object[]{
					psubvar}, false, false, engine), true))
				{
					// Plus.DoOp joins the two strings, so the suffix is added exactly once.
					varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
				}
			}
			// Writes the client, call data and echo back to the enclosing frame before echo runs.
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			parentScope.GetParent();
			// Runs the code of the derived variable name with the current client and call data,
			// then echoes its result.
			LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{
				EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
			// Reads the same three slots after echo returns and writes them back before the method
			// ends.
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			edvClient = (EDV.EDVServer.Client) parentLocals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			echo = (Microsoft.JScript.ScriptFunction) Convert.ToObject2(parentLocals[4], engine);
			parentScope.GetParent();
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			parentScope.GetParent();
		}
		
		/// <summary>
		/// Backing method of edvcodelinked. It works like EdvEchoCodeLinked but returns the code
		/// result instead of echoing it, and it appends psubvar without checking for an existing
		/// suffix. A value A.B with psubvar .C gives A.B.C; a value A.B.C gives A.B.C.C.
		/// String.Concat treats a null psubvar as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = ((StackFrame) parentScope).localVars;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			LateBinding toStringBinding;
			
			parentScope.GetParent();
			toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// The name is the ToString of pvarlink's Value followed by psubvar; edvcode then runs
			// with the enclosing client and call data.
			return_value = EDV.EDVServer.edvServer.edvcode(String.Concat(Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backing method of edvar. With a sender, the variable comes from the sender's indexer by
		/// varName. Without one, edvServer.edvar resolves varName using the client and call data
		/// from slots 0 and 2; Where takes this path for the table name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = ((StackFrame) parentScope).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			
			parentScope.GetParent();
			// A null-equivalent sender counts as absent, so an omitted argument leads to the
			// server lookup.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName];
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Stores the client and call data back into the enclosing frame, as each of these
			// helpers does before returning.
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backing method of edvarlinked. It does a two-step lookup: the Value of varLinkName, as
		/// text, is the name of the variable returned. If varLinkName holds X.Y, the result is the
		/// variable X.Y.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = ((StackFrame) parentScope).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			LateBinding toStringBinding;
			
			parentScope.GetParent();
			toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// Both lookups use the client and call data from the enclosing frame; the inner Value
			// goes through ToString before serving as a name.
			return_value = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backing method of edvarvalue. It returns only the Value of a variable resolved through
		/// the server; there is no sender path here, unlike EdvVar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = ((StackFrame) parentScope).localVars;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			
			parentScope.GetParent();
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backing method of edvarvalueserialized. It returns the variable's ValueSerialized unless
		/// the runtime type of that value is an array, in which case DBNull.Value is returned in
		/// its place.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = ((StackFrame) parentScope).localVars;
			System.Object return_value;
			System.Object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			LateBinding getTypeBinding;
			LateBinding isArrayBinding;
			
			parentScope.GetParent();
			getTypeBinding = new LateBinding("GetType");
			isArrayBinding = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(value, engine);
			// IsArray is read from the value's Type, so arrays of any element type are replaced.
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, engine), engine);
			return_value = Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backing code of edvarname; it takes the same sender-or-server choice as EdvVar and returns
		/// only the name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = ((StackFrame) parentScope).localVars;
			System.String return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			
			parentScope.GetParent();
			// A sender, when given, is indexed by name; otherwise the server resolves the name
			// with the frame's client and call data.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName].Name;
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backing method of edvnew. Without newName it returns Variable.FromModel(source). With a
		/// name, it passes that variable and the name to the enclosing client's Clone. Only slot 0
		/// of the enclosing frame is used.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((StackFrame) parentScope).localVars[0];
			EDV.EDVInterfaces.IVariable return_value;
			
			parentScope.GetParent();
			// A null newName selects the plain FromModel result; a name selects the Clone path.
			if (newName == null)
			{
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			parentScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame) parentScope).localVars[0] = edvClient;
			parentScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backing method of edvcode. It runs edvServer.edvcode on pvar and returns the result.
		/// Non-null args are wrapped in a new EDVJSData for that run only, and slot 2 keeps the
		/// original call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Object[] parentLocals = ((StackFrame) parentScope).localVars;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			
			parentScope.GetParent();
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			parentScope = engine.ScriptObjectStackTop().GetParent();
			parentLocals = ((StackFrame) parentScope).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentScope.GetParent();
			return return_value;
		}
		
		/// <summary>
		/// Backing method of edvDebugPause, the only helper with its own frame. It loops on
		/// EDVDebug.Pause and evaluates each returned string in this frame. The result, or an Error
		/// : message when evaluation throws, goes back to Pause on the next turn, and the loop ends
		/// when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, int line, System.Object localValues, System.Object thisObject)
		{
			ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.String toEval;
			System.Object msg = null;
			System.Object return_value = null;
			EDV.EDVServer.EDVJSData edvJSData;
			System.Object[] ownLocals;
			
			// The call data is read from slot 2 of the enclosing frame; its edvDebugId is passed
			// to Pause, or 0 when there is no call data.
			edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) parentScope).localVars[2];
			parentScope.GetParent();
			// thisObject falls back to _this when it is null or null-equivalent. The first Pause
			// call sends the caller's localValues; later calls send the last evaluation result.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _this)) != null)
			{
				try
				{
					System.Object evalResult;
					// Before evaluation, the call data goes to the parent frame and all seven
					// locals go into this method's own frame, so the evaluated text can read and
					// change them by name.
					parentScope = engine.ScriptObjectStackTop().GetParent();
					((StackFrame) parentScope).localVars[2] = edvJSData;
					parentScope.GetParent();
					ownLocals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = return_value;
					ownLocals[6] = edvJSData;
					// Evaluates toEval against the engine's current scope, which is this method's
					// frame.
					evalResult = Eval.JScriptEvaluate(toEval, engine);
					// Reloads the call data and every local from the frames, picking up changes
					// the evaluated text made.
					parentScope = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) parentScope).localVars[2];
					parentScope.GetParent();
					ownLocals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
					// Coerce2 turns whatever the evaluated text left in slot 0 back into an int.
					line = (int) Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					return_value = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData) ownLocals[6];
					// The result is assigned after the reload, so it overrides any value the
					// evaluated text assigned to localValues.
					localValues = evalResult;
				}
				catch (System.Exception exception)
				{
					// A throwing evaluation does not end the loop. The exception becomes the
					// script value msg, and localValues carries the text Error : followed by it to
					// the next Pause.
					msg = Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}

			// After the loop the locals are written to both frames once more, so the frames match
			// the locals when the method returns.
			parentScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame) parentScope).localVars[2] = edvJSData;
			parentScope.GetParent();
			ownLocals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
			ownLocals[0] = line;
			ownLocals[1] = localValues;
			ownLocals[2] = thisObject;
			ownLocals[3] = toEval;
			ownLocals[4] = msg;
			ownLocals[5] = return_value;
			ownLocals[6] = edvJSData;
		}

	}
}
