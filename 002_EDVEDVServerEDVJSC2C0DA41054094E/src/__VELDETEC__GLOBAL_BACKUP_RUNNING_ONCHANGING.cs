/*
 * Runs a backup sequence when a backup-running flag variable is true. It asks a database-backup
 * variable for a dump file, starts a zip step and waits on it, checks a per-station folder through
 * an FTP variable, triggers an upload of the zip there and waits again. It then may start a copy,
 * clears the flag, and may restart automatic work. ValueFromScript pushes a JScript stack frame
 * whose slots hold the client, sender, script data and a set of helper ScriptFunctions, then hands
 * those slots to RunBackup. RunBackup reads and writes server variables by late binding through
 * the edvar helper. Most static Edv* methods read the client and script data from the parent
 * frame, do one server call, and write those two slots back.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serves as the script object of one server variable, and overrides JSCVariable's
	/// ValueFromScript. Each helper defined inside ValueFromScript is backed by one of the static
	/// methods at the end of the class.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		#region Definition : Variables and functions
		/// <summary>
		/// Script text for this handler. RunBackup walks through the same variable reads, writes
		/// and waits in the same order, so any change to one should be matched in the other.
		/// </summary>
		public static object		_edvjsc_source = (string) "if(edvar(\".{VELDETEC}.GLOBAL.BACKUP.RUNNING\").Value){\r\n\tedvInfo = edvar(\".{VELDETEC}.GLOBAL.BACKUP.RUNNING.ONCHANGING\").Name;\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG\").Value = edvar(\".{VELDETEC}.GLOBAL.BACKUP.RUNNING.ONCHANGING\").Name;\r\n\tedvInfo = \"Sauvegarde MySQL\";\r\n\t\r\n\ttry {\r\n\t\tvar sqlFile = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPENANDWAIT\").Where(edvClient);\r\n\t}\r\n\tcatch(ex){\r\n\t\tedvError = \"Erreur lors de la sauvegarde MySQL : \" + ex;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.RUNNING\").Value = false;\r\n\t\treturn(false);\r\n\t}\r\n\r\n\tif(!sqlFile){\r\n\t\tedvError = me.Name + \" - Fichier non défini \";\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.RUNNING\").Value = false;\r\n\t\treturn(false);\r\n\t}\r\n\tedvInfo = \"Sauvegarde : \" + sqlFile;\r\n\r\n\tedvInfo = \"Démarrage du zip\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.RUN\").Value = true;\r\n\tedvServer.WaitWhile(\"..ZIP\", edvClient, me);\r\n\r\n\tedvInfo = \"Vérification de la destination (\" + edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value + \")\";\r\n\tvar lsPath = \"Backup\\\\\" + edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value;\r\n\tif(!edvar(\".{VELDETEC}.GLOBAL.FTP\").CheckDirectory(lsPath))\r\n\t\tthrow new EDVException(\"Erreur de contrôle/création du dossier\");\r\n\r\n\tedvInfo = \"Emission du zip vers \" + lsPath ;\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.FROM\").Value = (edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.DESTINATION\").Value).ToLower();\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.TO\").Value = lsPath + \"/\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.UPLOADFILE\").Value = true;\r\n\tedvServer.WaitWhile(\"..Ftp\", edvClient, me);\r\n\r\n\tif(edvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY\").Value && edvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.PATH\").Value){\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.SOURCE\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.FROM\").Value;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING\").Value = true;\r\n\t}\r\n\r\n\tedvInfo = \"Backup terminé\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.RUNNING\").Value = false;\r\n\r\n\tif (edvar(\".{VELDETEC}.GLOBAL.BACKUP.AUTO\").Value) edvar(\".{VELDETEC}.GLOBAL.BACKUP.DOWORK.START\").Value = true;\r\n\r\n}\r\n";
		public const double		_edvjsc_time = 1.8331867016679677e+21;
		public static int		_edvjsc_line = 6893;

		/// <summary>
		/// Indexes into the localVars array of the frame pushed in ValueFromScript. Each must equal
		/// the position of the JSLocalField with the same role: edvClient 0, edvJSData 2, sqlFile
		/// 14, return value 15, ex:94 16 and lsPath 17. Reordering that field list without updating
		/// these constants makes RunBackup and the helpers read the wrong slots.
		/// </summary>
		private const int		ClientSlot = 0;
		private const int		JSDataSlot = 2;
		private const int		SqlFileSlot = 14;
		private const int		ReturnValueSlot = 15;
		private const int		ExceptionSlot = 16;
		private const int		PathSlot = 17;

		private void InitializeFields()
		{
		}
		/// <summary>
		/// The assignment inside the condition stores v in me even when the constructor stops
		/// early. Only when v does not compare equal to DBNull under JScript equality does the
		/// variable get this instance as its jscObject.
		/// </summary>
		public __VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = this;
		}
		/// <summary>
		/// Returns whatever RunBackup leaves in the return-value slot. That is false when the dump
		/// call throws or yields a falsy file, and null in every other case that ends normally,
		/// including when the flag is off. An exception thrown inside RunBackup propagates to the
		/// caller after the frame is popped.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			object returnValue = null;
			// Pushes a frame of 18 named locals. Their positions fix the slot layout that
			// FrameLocals, the slot constants and the helpers' ParentLocals reads rely on. This
			// must run before any helper is created or called.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("sqlFile", typeof(object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("ex:94", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("lsPath", typeof(object).TypeHandle, 17)}, ScriptEngine());
			try {
				// Each JScriptFunctionDeclaration ties a JScript function text to the static
				// method of this type named by its third argument, here EdvCodeLinked. Calling the
				// returned ScriptFunction therefore runs that C# method. The trailing edvClient
				// and edvJSData fields are captured from the enclosing frame.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ScriptEngine());
				// With a sender, edvar indexes the sender by name; without one, it asks the server
				// using the frame's client and script data. RunBackup calls it through CallEdvar
				// with a name only.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ScriptEngine());
				// Two-step lookup: the value of the first variable, as a string, is the name of
				// the variable returned.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ScriptEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ScriptEngine());
				// Hands back the serialized value unless it is an array, in which case the script
				// gets null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ScriptEngine());
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ScriptEngine());
				// Without a new name the helper returns the variable built from the model; with a
				// new name it asks the client for a clone under that name.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ScriptEngine());
				// An omitted args reuses the current script data; otherwise the args are wrapped
				// in a new EDVJSData.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ScriptEngine());
				// Debug loop: each string returned by EDVDebug.Pause is evaluated, and the result,
				// or an error text, is passed back on the next Pause. The loop ends when Pause
				// returns null.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_RUNNING_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:93", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ScriptEngine());
				// Valid only because the frame pushed above is still the top script object.
				object[] locals = FrameLocals();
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
				// The session slot gets the client's jsObject, or null when the client compares
				// equal to DBNull.
				locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// The arguments slot gets the script data's Arguments, or null when there is no
				// script data.
				locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Clears the script-variable slots so a value left from an earlier use of the
				// frame cannot leak into this run's result.
				locals[SqlFileSlot] = null;
				locals[ReturnValueSlot] = null;
				locals[ExceptionSlot] = null;
				locals[PathSlot] = null;
				RunBackup(locals, edvar);
				// Read after RunBackup returns, so the result is false or null as RunBackup left
				// it.
				returnValue = locals[ReturnValueSlot];
			}
			finally {
				// Popping in finally keeps the engine's script-object stack balanced even when
				// RunBackup throws, for example on a failed folder check.
				ScriptEngine().PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// The steps run strictly in order, because each one reads what an earlier one set. The
		/// dump must succeed before the zip starts, the zip wait must return before ZIP.DESTINATION
		/// is read, and the upload source is set before the optional copy reuses it. The two early
		/// exits set the return slot to false and clear the running flag. The folder-check failure
		/// throws instead and leaves the flag as it was.
		/// </summary>
		private void RunBackup(object[] locals, Microsoft.JScript.ScriptFunction edvar)
		{
			// A falsy flag, such as the false this method itself writes at the end, ends the run
			// with nothing read or changed.
			if (!Microsoft.JScript.Convert.ToBoolean(GetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.RUNNING"), "Value"), true))
				return;
			edvInfo = Microsoft.JScript.Convert.ToString(GetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.RUNNING.ONCHANGING"), "Name"), true);
			// Copies the handler variable's name into the application log variable, using the same
			// name just shown in edvInfo.
			SetMember(CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.LOG"), "Value", GetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.RUNNING.ONCHANGING"), "Name"));
			edvInfo = "Sauvegarde MySQL";
			try {
				// Everything in this try block is guarded. Any exception from the lookup or from
				// Where is turned into the error path below, rather than escaping.
				object dbBackup = CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.BAT.OPENANDWAIT");
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[ClientSlot];
				EDV.EDVServer.EDVJSC.JSCVariable jscVariable = dbBackup as EDV.EDVServer.EDVJSC.JSCVariable;
				object sqlFile;
				// A JSCVariable is called directly with the client and two nulls. Any other object
				// is called late-bound with the client only.
				if (jscVariable != null) sqlFile = jscVariable.Where(client, null, null);
				else sqlFile = CallMember(dbBackup, "Where", client);
				locals[SqlFileSlot] = sqlFile;
			}
			catch(System.Exception exception) {
				// Converts the .NET exception into the JScript value that fills the ex slot, so
				// the error text shows it as the script would.
				locals[ExceptionSlot] = Microsoft.JScript.Try.JScriptExceptionValue(exception, ScriptEngine());
				edvError = "Erreur lors de la sauvegarde MySQL : " + Microsoft.JScript.Convert.ToString(locals[ExceptionSlot], true);
				// Clears the running flag before returning false so the backup can be requested
				// again.
				SetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.RUNNING"), "Value", false);
				locals[ReturnValueSlot] = false;
				return;
			}
			// JScript truthiness decides here. A null, empty string, zero or false result from the
			// dump is treated as "file not defined" and ends the run the same way as an exception.
			if (!Microsoft.JScript.Convert.ToBoolean(locals[SqlFileSlot], true)) {
				edvError = me.Name + " - Fichier non défini ";
				SetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.RUNNING"), "Value", false);
				locals[ReturnValueSlot] = false;
				return;
			}
			edvInfo = "Sauvegarde : " + Microsoft.JScript.Convert.ToString(locals[SqlFileSlot], true);
			edvInfo = "Démarrage du zip";
			SetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.ZIP.RUN"), "Value", true);
			// The upload below reads ZIP.DESTINATION, so it relies on the zip step having finished
			// by the time this wait returns.
			EDV.EDVServer.edvServer.WaitWhile("..ZIP", (EDV.EDVServer.Client)locals[ClientSlot], me);

			edvInfo = "Vérification de la destination (" + Microsoft.JScript.Convert.ToString(GetMember(CallEdvar(edvar, ".{VELDETEC}.SYSTEM.POSTE.KEY"), "Value"), true) + ")";
			// The folder is "Backup\" followed by the station key. For key P01 the path is
			// Backup\P01, and the upload target set later becomes Backup\P01/.
			locals[PathSlot] = "Backup\\" + Microsoft.JScript.Convert.ToString(GetMember(CallEdvar(edvar, ".{VELDETEC}.SYSTEM.POSTE.KEY"), "Value"), true);
			// CheckDirectory is called late-bound on the FTP variable with the path. A falsy
			// answer throws, which skips clearing the running flag and leaves the exception to
			// ValueFromScript's caller.
			if (!Microsoft.JScript.Convert.ToBoolean(CallMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP"), "CheckDirectory", locals[PathSlot]), true))
				throw new EDV.EDVException("Erreur de contrôle/création du dossier");

			edvInfo = "Emission du zip vers " + Microsoft.JScript.Convert.ToString(locals[PathSlot], true);
			object uploadFrom = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.FROM");
			// The upload source is the zip destination value, lower-cased through a late-bound
			// ToLower call.
			SetMember(uploadFrom, "Value", CallMember(GetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.ZIP.DESTINATION"), "Value"), "ToLower"));
			SetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.TO"), "Value", Microsoft.JScript.Convert.ToString(locals[PathSlot], true) + "/");
			// Setting UPLOADFILE to true is done last, after FROM and TO are in place, and the
			// wait that follows holds the run until the upload step lets it go on.
			SetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.UPLOADFILE"), "Value", true);
			EDV.EDVServer.edvServer.WaitWhile("..Ftp", (EDV.EDVServer.Client)locals[ClientSlot], me);

			// Both the copy switch and the copy path must be truthy. An empty or unset path skips
			// the copy even when the switch is on.
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY"), "Value"), true)
				&& Microsoft.JScript.Convert.ToBoolean(GetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.PATH"), "Value"), true)) {
				object copySource = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.SOURCE");
				// Reads back the FROM value just written, so the copy gets the same lower-cased
				// zip path as the upload.
				SetMember(copySource, "Value", GetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.UPLOADFILE.FROM"), "Value"));
				SetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING"), "Value", true);
			}

			edvInfo = "Backup terminé";
			// Clearing the flag is the normal end of a run. The value written here is false, so
			// the handler exits at once if it runs on this change.
			SetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.RUNNING"), "Value", false);

			// With automatic backup on, a finished run raises DOWORK.START again.
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.AUTO"), "Value"), true))
				SetMember(CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.DOWORK.START"), "Value", true);
		}
		/// <summary>
		/// Every helper and late-bound call in this class goes through this engine, obtained via
		/// the INeedEngine interface.
		/// </summary>
		private Microsoft.JScript.Vsa.VsaEngine ScriptEngine()
		{
			return ((Microsoft.JScript.INeedEngine)this).GetEngine();
		}
		private object[] FrameLocals()
		{
			// Returns the locals of whatever frame is on top of the engine stack. It is meant to
			// be called while ValueFromScript's own frame is the top.
			return ((Microsoft.JScript.StackFrame)ScriptEngine().ScriptObjectStackTop()).localVars;
		}
		/// <summary>
		/// Invokes the edvar ScriptFunction late-bound, with the top activation object's default
		/// this and the name as the only argument. Because no sender is passed, the helper takes
		/// its server-lookup branch.
		/// </summary>
		private object CallEdvar(Microsoft.JScript.ScriptFunction edvar, string varName)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ScriptEngine();
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
		}
		private Microsoft.JScript.LateBinding Bind(object target, string memberName)
		{
			// Each call builds a fresh LateBinding. The target is passed through Convert.ToObject
			// so that plain .NET values can have members looked up like JScript objects.
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, ScriptEngine());
			return binding;
		}
		private object GetMember(object target, string memberName)
		{
			// Reads a member by name through a late binding, such as Value or Name on a server
			// variable.
			return Bind(target, memberName).GetNonMissingValue();
		}
		private void SetMember(object target, string memberName, object value)
		{
			// Writing through the binding goes to the variable object itself, so assigning Value
			// here is the same as the script's edvar(...).Value = x.
			Bind(target, memberName).SetValue(value);
		}
		private object CallMember(object target, string memberName, params object[] args)
		{
			// Calls a method by name with the given arguments, for example ToLower with none or
			// CheckDirectory with the path.
			return Bind(target, memberName).Call(args, false, false, ScriptEngine());
		}
		private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v)
		{
			// Returns the locals of the frame below the current top. The helpers use this frame's
			// ClientSlot and JSDataSlot to find the client and script data.
			return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		}
		private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine v)
		{
			// Locals of the current top frame. Only EdvDebugPause uses this, for its own named
			// slots.
			return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
		}
		private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine v, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Writes the client and script data back into the parent frame's slots 0 and 2 once a
			// helper finishes.
			object[] parentLocals = ParentLocals(v);
			parentLocals[ClientSlot] = edvClient;
			parentLocals[JSDataSlot] = edvJSData;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// Builds a code name from a stored value and a suffix. If pvarlink holds "A.B" and
			// psubvar is ".X", the server's edvcode runs for "A.B.X" with the frame's client and
			// script data.
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[JSDataSlot];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			System.Object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[JSDataSlot];
			EDV.EDVInterfaces.IVariable result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) result = edvSender[varName]; else result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[JSDataSlot];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[JSDataSlot];
			System.Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[JSDataSlot];
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			System.Object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[JSDataSlot];
			System.String result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) result = edvSender[varName].Name; else result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[ClientSlot];
			EDV.EDVInterfaces.IVariable result;
			if ((object)newName == null) result = EDV.EDVServer.Variable.FromModel(source); else result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			ParentLocals(v)[ClientSlot] = edvClient;
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[ClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[JSDataSlot];
			System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			object message = null;
			object returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[JSDataSlot];
			System.String toEval;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before each eval, the script data and this method's variables are copied
					// into the frames. This lets the evaluated text read or assign them by name.
					ParentLocals(v)[JSDataSlot] = edvJSData;
					object[] ownLocals = OwnLocals(v);
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = message;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the text in the current engine scope. Code typed into the debugger
					// can therefore change any of the slots copied above.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reloads every variable from the frames after eval, so assignments made by
					// the evaluated text take effect in this loop.
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[JSDataSlot];
					ownLocals = OwnLocals(v);
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					message = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The evaluation result replaces whatever localValues the eval text may have
					// assigned, and is what Pause receives next.
					localValues = evaluated;
				}
				catch(System.Exception exception) {
					// A failed evaluation does not end the loop. Its message is sent back to Pause
					// as the next localValues.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// After the loop ends, the final variable values are written back to the frames, the
			// same way they are copied before each eval.
			ParentLocals(v)[JSDataSlot] = edvJSData;
			object[] finalLocals = OwnLocals(v);
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = message;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
		#endregion
	}
}
