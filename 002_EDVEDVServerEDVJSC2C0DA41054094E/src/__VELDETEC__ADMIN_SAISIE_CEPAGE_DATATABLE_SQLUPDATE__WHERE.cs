/*
 * Builds the text of an SQL UPDATE statement for one row from server variables and returns it from
 * Where. Where pushes a JScript stack frame with 20 local slots holding the client, the sender,
 * the call data, an output buffer and a set of helper functions, then walks the statement piece by
 * piece through the echo helper. Each nested static helper reaches those slots by taking the
 * parent of the top script object, which is the frame Where pushed. Echo appends to a
 * StringBuilder kept in slot 3, and Where reads that slot only after the last echo, returning its
 * text or DBNull when nothing was written.
 */
#pragma warning disable 109

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	
	/// <summary>
	/// Serves as the script object of a server variable. Every helper below depends on the slot
	/// layout that Where sets up: slot 0 is the client, slot 2 the call data, slot 3 the output
	/// buffer and slot 4 the echo function.
	/// </summary>
	[System.Serializable()] 
	public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE : JSCVariable {
		
		/// <summary>
		/// Script text that reads the table name and the row fields through edvar and echoes the
		/// UPDATE statement line by line; it is kept as a static value and is not run by this
		/// class.
		/// </summary>
		public static System.Object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME\").Value;\r\necho(\"UPDATE \");\r\necho(lsTableName);\r\necho(\"\\r\\nSET Id\");\r\necho(lsTableName);\r\necho(\" = \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value);\r\necho(\"\'\\r\\n, D\u00e9signation= \'\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"\'\",\"\'\'\").ToUpperInvariant());\r\necho(\"\'\\r\\n, QuotasSurface= \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.QUOTASSURFACE\").Value);\r\necho(\"\\r\\n, C\u00e9pageRouge= \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE\").Value ? 1 : 0);\r\necho(\"\\r\\n, GestionQuotas= \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.GESTIONQUOTAS\").Value);\r\necho(\"\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value);\r\necho(\"\'\\r\\n\");";
		public const System.Double _edvjsc_time = 1.8331867016656178e+21;
		public static System.Int32 _edvjsc_line = 31130;

		private void InitializeFields() {
		}

		/// <summary>
		/// Attaches this instance to the parent of the given variable rather than to the variable
		/// itself. The client argument is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)  {
			InitializeFields();base.me = ((EDV.EDVServer.Variable )(v.Parent));
			
			// When the parent compares equal to DBNull under JScript equality, the instance is
			// left unregistered and the assignment below is skipped.
			if(Microsoft.JScript.Equality.JScriptEquals(base.me, System.DBNull.Value)) return;
			// Links the parent variable back to this object so the server can reach its Where
			// method.
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// Produces the UPDATE statement text. The frame is popped in the finally block, so the
		/// engine's script stack is balanced even when a lookup or a numeric check throws. In that
		/// case the exception propagates and no text is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)  {
			 // The slot indexes declared here must match the locals assignments below and the
			 // fixed indexes used by the nested helpers. Moving a slot would make Echo, Edvar and
			 // the others read the wrong value from the parent frame.
			 Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine(); System.Object session=null, arguments=null, returnValue=null; Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("lsTableName", typeof(System.Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19) }
, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			try { 
			// Each declaration binds a script-visible name to one of the static methods of this
			// class by method name, for example "echo" to Echo. The script text passed alongside
			// is the declaration's source, and the local-field list gives the slots the method
			// expects.
			Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", @"Echo", new System.String[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", @"EdvEchoCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", @"EdvEchoCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", @"EdvCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", @"Edvar", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", @"EdvarLinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", @"EdvarValue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", @"EdvarValueSerialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", @"EdvarName", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", @"EdvNew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", @"EdvCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); 
			// This declaration passes true where the others pass false, which matches the
			// HasStackFrame flag on EdvDebugPause. That method therefore gets a frame of its own,
			// with the seven slots listed here.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", @"EdvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:417", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", (System.Object)null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Session and arguments fall back to null when no client or no call data is supplied,
			// so a call without a client still runs until a helper needs the client.
			session = edvClient != null ? (System.Object)edvClient.jsObject : null;
			arguments = edvJSData != null ? (System.Object)edvJSData.Arguments : null;
			// This is the local-variable array of the frame pushed above, and the nested helpers
			// later reach the same array as the parent of the stack top.
			System.Object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			// The buffer slot starts empty, so the first echo call creates the StringBuilder. If
			// no echo runs, the null here is what produces the DBNull result.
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
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = null;
			locals[19] = null;

			// The table name is read once and reused three times: after UPDATE, in the SET column
			// and in the WHERE column. Slot 18 mirrors it for the frame.
			System.Object lsTableName = GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME"), "Value");
			locals[18] = lsTableName;
			// Example with table "T", ID "7", designation "x", surface "2.5", a true flag and
			// management "0": the output is "UPDATE T", "SET IdT = '7'", ", Désignation= 'X'", ",
			// QuotasSurface= 2.5", ", CépageRouge= 1", ", GestionQuotas= 0", "WHERE IdT = '7'".
			// Each part is separated by CRLF, and a final CRLF ends the text.
			CallFunction(echo, "UPDATE ");
			CallFunction(echo, lsTableName);
			// The id column name is built by prefixing "Id" to the table name, so table "T" gives
			// column "IdT".
			CallFunction(echo, "\r\nSET Id");
			CallFunction(echo, lsTableName);
			CallFunction(echo, " = '");
			// String IDs have each single quote doubled before being placed between quotes, so
			// "A'1" is written as 'A''1'. Non-string values go through unchanged and Echo converts
			// them with ToString.
			CallFunction(echo, EscapeQuotes(GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"), "Value")));
			CallFunction(echo, "'\r\n, D\u00e9signation= '");
			// The designation has its quotes doubled and is then uppercased with invariant
			// culture, so "l'ami" becomes 'L''AMI'. This is a late-bound call, so a null or
			// missing value fails at the Replace call.
			CallFunction(echo, CallMember(CallMember(GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.DESIGNATION"), "Value"), "Replace", "'", "''"), "ToUpperInvariant"));
			CallFunction(echo, "'\r\n, QuotasSurface= ");
			// The surface is written unquoted. NumericLiteral passes numbers and blank text
			// through as they are, and throws for text that is not a finite invariant-culture
			// number.
			CallFunction(echo, NumericLiteral(GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.QUOTASSURFACE"), "Value")));
			CallFunction(echo, "\r\n, C\u00e9pageRouge= ");
			// The flag follows JScript truthiness and is written as 1 or 0. True, non-zero numbers
			// and non-empty strings give 1, while false, 0, null, undefined and "" give 0.
			CallFunction(echo, Microsoft.JScript.Convert.ToBoolean(GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE"), "Value"), true) ? 1 : 0);
			CallFunction(echo, "\r\n, GestionQuotas= ");
			CallFunction(echo, NumericLiteral(GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.GESTIONQUOTAS"), "Value")));
			// The WHERE clause uses the same ID value as the SET clause, so the id column is set
			// to the value it is matched on.
			CallFunction(echo, "\r\nWHERE Id");
			CallFunction(echo, lsTableName);
			CallFunction(echo, " = '");
			CallFunction(echo, EscapeQuotes(GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"), "Value")));
			CallFunction(echo, "'\r\n");

			// Reads the buffer only after the last echo, because Echo stores a builder it creates
			// back into slot 3 of this frame. A local copy taken earlier would miss it.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
			// Null means no echo ran; otherwise the accumulated text is returned. Slot 19 keeps
			// the same value for the frame.
			returnValue = _echocode != null ? (System.Object)_echocode.ToString() : System.DBNull.Value;
			locals[19] = returnValue;
			}  finally { ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject(); } return returnValue; 
		} 

		/// <summary>
		/// Calls a script function late-bound, with the default this object of the current top
		/// scope. This is how Where invokes echo and edvar with JScript argument conversion.
		/// </summary>
		private System.Object CallFunction(Microsoft.JScript.ScriptFunction function, params System.Object[] args) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, false, engine);
		}

		/// <summary>
		/// Reads a named property or field from any value by late binding, after converting the
		/// value to a JScript object. Here it is used to get Value from the IVariable returned by
		/// edvar.
		/// </summary>
		private System.Object GetMember(System.Object target, System.String name) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Invokes a named method late-bound on any value, for example Replace and ToUpperInvariant
		/// on the designation string, with the arguments passed as given.
		/// </summary>
		private System.Object CallMember(System.Object target, System.String name, params System.Object[] args) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}

		/// <summary>
		/// Only strings are changed: "O'Neil" becomes "O''Neil". Numbers, null and other values are
		/// returned as they are.
		/// </summary>
		private static System.Object EscapeQuotes(System.Object value) {
			System.String text = value as System.String;
			return text == null ? value : text.Replace("'", "''");
		}

		/// <summary>
		/// Checks a value that will be written without quotes. Non-string values pass through
		/// untouched and are left to Echo to format.
		/// </summary>
		private static System.Object NumericLiteral(System.Object value) {
			System.String text = value as System.String;
			System.Double number;
			// Null and whitespace-only strings are returned as they are, so an empty string is
			// echoed as empty text.
			if (text == null || text.Trim().Length == 0) return value;
			// The text must parse as a floating-point number in invariant culture and be finite.
			// "2.5" and "1e3" pass, while "1,5", "abc", "NaN" and "Infinity" throw
			// FormatException.
			if (!System.Double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number) || System.Double.IsNaN(number) || System.Double.IsInfinity(number))
				throw new System.FormatException("Invalid numeric value.");
			// Returns the original text, not a reformatted number, so "2.50" stays "2.50". Leading
			// and trailing spaces are kept as well, since the Float style accepts them.
			return text;
		}
 

		/// <summary>
		/// Appends one value to the shared output buffer in slot 3 of the parent frame. When
		/// newLine is true it also adds a line break. Where calls it with a single argument, so
		/// newLine arrives as false.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine) { 
			// The parent of the stack top is Where's frame, and slot 3 there holds the buffer,
			// which is null until the first call.
			Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)stackFrame0).localVars[3]));
stackFrame0.GetParent();
// Strings pass through, booleans become "true" or "false", dates and other objects use their own
// ToString, and undefined or DBNull become empty text.
Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString"), valueToString = new Microsoft.JScript.LateBinding("ToString");
switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
case "string" : break;
case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
case "datetime" :	dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v); expr = dateToString.Call(new System.Object[0], false, false, v); break;
case "undefined" : expr = ""; break;
default :
	// JScript null is DBNull here, so a missing value prints as nothing instead of failing the
	// ToString call.
	if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
	else { valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v); expr = valueToString.Call(new System.Object[0], false, false, v); }
	break;
}
// DBNull equality under JScript rules also covers the null stored initially in slot 3, so the
// first call creates the builder.
if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
	_echocode = new System.Text.StringBuilder(); 
if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
else _echocode.Append(expr);
// Stores the builder back into the parent frame, which is required for Where to see text from a
// builder created in this call.
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)stackFrame).localVars[3] = _echocode;
stackFrame.GetParent();
}

		/// <summary>
		/// Evaluates a code variable through the server and echoes its result. Without args the
		/// current call data is reused; with args a new EDVJSData is built from them. The method
		/// itself always returns null, and its output reaches the caller only through echo.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) { 
			// Copies client, call data and echo from the parent frame, then writes them back
			// before the nested echo call so that call sees the same values.
			Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
System.String edvechocode = null;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals0[4], v)));
stackFrame0.GetParent();
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
System.Object[] locals = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
locals[0] = edvClient;
locals[2] = edvJSData;
locals[4] = echo;
stackFrame.GetParent();
// Echo runs as a nested call and may replace the buffer, so the slots are read again after it
// returns.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
// Re-reads client, call data and echo from the parent frame, then stores these locals back,
// keeping the frame and this method in step.
Microsoft.JScript.ScriptObject stackFrame1 = v.ScriptObjectStackTop().GetParent();
System.Object[] locals1 = ((Microsoft.JScript.StackFrame)(stackFrame1)).localVars;
edvClient = ((EDV.EDVServer.Client)(locals1[0]));
edvJSData = ((EDV.EDVServer.EDVJSData)(locals1[2]));
echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals1[4], v)));
stackFrame1.GetParent();
Microsoft.JScript.ScriptObject stackFrame2 = v.ScriptObjectStackTop().GetParent();
System.Object[] locals2 = ((Microsoft.JScript.StackFrame)(stackFrame2)).localVars;
locals2[0] = edvClient;
locals2[2] = edvJSData;
locals2[4] = echo;
stackFrame2.GetParent();
return edvechocode;

		} 
 

		/// <summary>
		/// Resolves a linked variable name and echoes the result of running that code. The link
		/// variable's Value, as a string, is the target name, and psubvar is appended when the name
		/// does not already end with it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) { 
// Reads client, call data and echo from Where's frame through the parent of the stack top.
Microsoft.JScript.ScriptObject stackFrame1 = v.ScriptObjectStackTop().GetParent();
System.Object[] locals1 = ((Microsoft.JScript.StackFrame)(stackFrame1)).localVars;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals1[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals1[2]));
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals1[4], v)));
stackFrame1.GetParent();
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString"), endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
System.Object varName;
// Value is converted to a JScript object and its ToString is called late-bound, so the link
// variable must hold a non-null value.
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
varName = toStringBinding.Call(new System.Object[0], false, false, v);
// A null or empty psubvar is falsy and leaves the name as read. With a link value of ".A.B" and
// ".C", the name becomes ".A.B.C"; a link value of ".A.B.C" stays ".A.B.C".
if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
{
	endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
	if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[] { psubvar}, false, false, v), true))
		varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
}
// Writes the locals back before the nested echo call and reads them again after it, so changes
// made during echo are carried through.
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
System.Object[] locals = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
locals[0] = edvClient;
locals[2] = edvJSData;
locals[4] = echo;
stackFrame.GetParent();
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
Microsoft.JScript.ScriptObject stackFrame2 = v.ScriptObjectStackTop().GetParent();
System.Object[] locals2 = ((Microsoft.JScript.StackFrame)(stackFrame2)).localVars;
edvClient = ((EDV.EDVServer.Client)(locals2[0]));
edvJSData = ((EDV.EDVServer.EDVJSData)(locals2[2]));
echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals2[4], v)));
stackFrame2.GetParent();
Microsoft.JScript.ScriptObject stackFrame3 = v.ScriptObjectStackTop().GetParent();
System.Object[] locals3 = ((Microsoft.JScript.StackFrame)(stackFrame3)).localVars;
locals3[0] = edvClient;
locals3[2] = edvJSData;
locals3[4] = echo;
stackFrame3.GetParent();
		} 
 

		/// <summary>
		/// Like the echoing variant, but it returns the code result instead of echoing it. Psubvar
		/// is always appended here, with no check on the existing ending: ".A.B" and ".C" give
		/// ".A.B.C", and ".A.B.C" with ".C" gives ".A.B.C.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) { 
Microsoft.JScript.ScriptObject stackFrame1 = v.ScriptObjectStackTop().GetParent();
System.Object[] locals1 = ((Microsoft.JScript.StackFrame)(stackFrame1)).localVars;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals1[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals1[2]));
stackFrame1.GetParent();
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
System.Object varName;
// A null psubvar concatenates as empty text in C#, so the name is then used as read.
varName = (EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true) + psubvar, edvClient, edvJSData));
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
System.Object[] locals = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
// Writes client and call data back to the parent frame before returning the code result.
locals[0] = edvClient;
locals[2] = edvJSData;
stackFrame.GetParent();
return varName;

		} 
 

		/// <summary>
		/// Looks up a variable by name. When edvSender is given, it uses the sender's indexer,
		/// which resolves the name against that variable. Otherwise it asks the server with the
		/// current client and call data. Where always calls it with one argument, so the server
		/// path is taken.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) { 
			Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
EDV.EDVInterfaces.IVariable edvar = null;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
stackFrame0.GetParent();
// JScript equality against null also treats undefined and DBNull as null, so any of them selects
// the server lookup.
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
{
	edvar = edvSender[varName];
}
else
{
	edvar = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}
// Stores the copied client and call data back into the parent frame; this does not change them.
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
System.Object[] locals = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
locals[0] = edvClient;
locals[2] = edvJSData;
stackFrame.GetParent();
return edvar;

		} 
 

		/// <summary>
		/// Does a two-step lookup: the first variable's Value, converted to a string, is used as
		/// the name of the variable returned. If ".L" holds ".X.Y", the result is the variable
		/// ".X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) { 
			Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
EDV.EDVInterfaces.IVariable edvar = null;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
stackFrame0.GetParent();
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
// The intermediate value goes through a late-bound ToString, so a null Value in the link variable
// fails here.
edvar = (EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData));
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
System.Object[] locals = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
locals[0] = edvClient;
locals[2] = edvJSData;
stackFrame.GetParent();
return edvar;
		} 
 

		/// <summary>
		/// Returns the Value of the named variable through a server lookup with the frame's client
		/// and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) { 
			Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
System.Object value = null;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
stackFrame0.GetParent();
value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
System.Object[] locals = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
locals[0] = edvClient;
locals[2] = edvJSData;
stackFrame.GetParent();
return value;
		} 
 

		/// <summary>
		/// Returns the serialized value of the named variable. Array results are replaced by
		/// DBNull, which is JScript null, so callers only ever receive non-array values or null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) { 
			Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
stackFrame0.GetParent();
Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType"), isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
// GetType and IsArray are resolved late-bound on the value, so a null serialized value fails at
// the GetType call.
getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
System.Object val = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
System.Object[] locals = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
locals[0] = edvClient;
locals[2] = edvJSData;
stackFrame.GetParent();
return val;
		} 
 

		/// <summary>
		/// Returns the Name of the resolved variable. The sender and server choice works as in
		/// Edvar, and the Name may differ from the name passed in.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) { 
			Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
System.String name;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
stackFrame0.GetParent();
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
{
	name = edvSender[varName].Name;
}
else
{
	name = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
System.Object[] locals = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
locals[0] = edvClient;
locals[2] = edvJSData;
stackFrame.GetParent();
return name;
		} 
 

		/// <summary>
		/// Creates a variable from a model source. Without a new name it returns the model-built
		/// variable directly. With a name, it passes that variable to the client's Clone under the
		/// new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) { 
			Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
			// Only the client is needed here, so only slot 0 is read from and written back to the
			// parent frame.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(stackFrame0)).localVars[0]));
EDV.EDVInterfaces.IVariable editor = null;
stackFrame0.GetParent();
// A missing second argument arrives as null, so one-argument calls take the FromModel-only path.
if (Microsoft.JScript.Equality.JScriptEquals(newName, null))
{
	editor = EDV.EDVServer.Variable.FromModel(source);
}
else
{
	editor = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
}
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)(stackFrame)).localVars[0] = edvClient;
stackFrame.GetParent();
return editor;
		} 
 

		/// <summary>
		/// Runs a code variable through the server and returns its result. A null args keeps the
		/// current call data, and anything else is wrapped in a new EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) { 
			Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
System.Object value = null;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals0[0]));
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[2]));
stackFrame0.GetParent();
// Any result is returned as is; this variant does not echo.
value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
System.Object[] locals = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
locals[0] = edvClient;
locals[2] = edvJSData;
stackFrame.GetParent();
return value;
		} 
 

		/// <summary>
		/// Pauses in the debugger and keeps evaluating expressions returned by EDVDebug.Pause until
		/// it returns null. Each evaluation result, or an "Error : " message, becomes the
		/// localValues shown at the next pause. Unlike the other helpers it has its own frame, so
		/// evaluated text can read and change its locals.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) { 
			System.Object msg = null, returnValue = null;
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
// Slot 2 of the parent frame is the call data, whose debug id identifies the session to the
// debugger.
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scriptObject)).localVars[2]));
scriptObject.GetParent();
// Debug id 0 is used when the call data is DBNull. Null and DBNull thisObject values fall back to
// this method's own this, so the debugger always receives an object.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !Microsoft.JScript.Equality.JScriptEquals(thisObject, null) && !Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? thisObject : @this)) != null)
{
	try
	{
		// Writes the call data to the parent frame and the current locals to this method's own
		// frame before evaluating, so the evaluated text sees up-to-date values.
		Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(stackFrame0)).localVars[2] = edvJSData;
		stackFrame0.GetParent();
		System.Object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
		locals[0] = line;
		locals[1] = localValues;
		locals[2] = thisObject;
		locals[3] = toEval;
		locals[4] = msg;
		locals[5] = returnValue;
		locals[6] = edvJSData;
		// Evaluates the text in the engine's current scope. It may assign to the frame slots,
		// which are read back below.
		System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
		// Reads back the call data and every local from the frames, so assignments made by the
		// evaluated text take effect in this loop.
		Microsoft.JScript.ScriptObject stackFrame1 = v.ScriptObjectStackTop().GetParent();
		edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(stackFrame1)).localVars[2]));
		stackFrame1.GetParent();
		System.Object[] locals1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
		line = (System.Int32)Microsoft.JScript.Convert.Coerce2(locals1[0], System.TypeCode.Int32, false);
		localValues = locals1[1];
		thisObject = locals1[2];
		toEval = Microsoft.JScript.Convert.ToString(locals1[3], true);
		msg = locals1[4];
		returnValue = locals1[5];
		edvJSData = ((EDV.EDVServer.EDVJSData)(locals1[6]));
		// The evaluation result replaces whatever localValues the evaluated text assigned and is
		// passed to the next Pause call.
		localValues = result;
	}
	catch (System.Exception exception)
	{
		// Any exception from the evaluation is turned into its JScript value and reported as
		// "Error : " plus its text, and the loop continues with the next pause.
		msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
		localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
	}
}
// After the loop ends, the call data and the final locals are written back to the frames so they
// match this method's state.
Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)(stackFrame)).localVars[2] = edvJSData;
stackFrame.GetParent();
System.Object[] locals2 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
locals2[0] = line;
locals2[1] = localValues;
locals2[2] = thisObject;
locals2[3] = toEval;
locals2[4] = msg;
locals2[5] = returnValue;
locals2[6] = edvJSData;
		} 
 
 	} 
} 
