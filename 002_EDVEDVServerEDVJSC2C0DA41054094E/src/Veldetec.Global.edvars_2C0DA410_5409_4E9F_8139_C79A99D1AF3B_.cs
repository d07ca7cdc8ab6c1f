/*
 * Runs a restore sequence when the RESTORE.RUNNING variable is true. It reads the FTP backup
 * folder and the unzip path, asks for a check that a backup file is present, downloads the file,
 * unzips it and raises the copy flag, writing a status message to edvInfo at each step and
 * clearing RUNNING at the end. ValueFromScript pushes a JScript stack frame of seventeen locals,
 * declares helper functions whose bodies are the static methods below, and mirrors that frame in a
 * local state array. Variable lookups and waits are preceded by StoreLocals and followed by
 * LoadLocals. The nested helpers read edvClient or edvJSData from slot 0 or 2 of their parent
 * frame and write them back before returning.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Handler bound to a server variable: the constructor links it to that variable, and
	/// ValueFromScript carries out the script held in _edvjsc_source.
	/// </summary>
	[Serializable]
	public class __VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING : JSCVariable
	{
		public const double _edvjsc_time = 1.8331867016680665e+21;
		/// <summary>
		/// Script text that ValueFromScript carries out step by step, set once by the static
		/// constructor.
		/// </summary>
		public static object _edvjsc_source;
		public static int _edvjsc_line;

		/// <summary>
		/// Passed to every Microsoft.JScript.Equality built in ValueFromScript, so the filename and
		/// status comparisons share one comparison mode.
		/// </summary>
		private const int EqualityOperator = 53;
		/// <summary>
		/// Size of the state array; it matches the seventeen locals (slots 0 to 16) pushed by
		/// ValueFromScript, and StoreLocals copies exactly this many entries into the frame.
		/// </summary>
		private const int LocalCount = 17;
		/// <summary>
		/// Slot of lsPath (the FTP folder) in both the frame and the state array; the slot order
		/// must stay the same as the JSLocalField list in ValueFromScript.
		/// </summary>
		private const int LsPathIndex = 14;
		private const int LsDestPathIndex = 15;
		private const int ReturnValueIndex = 16;

		/// <summary>
		/// Runs once per type, before any instance exists, so _edvjsc_source and _edvjsc_line are
		/// set before the first ValueFromScript call.
		/// </summary>
		static __VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.RESTORE.RUNNING\").Value)\r\n{\r\n\tedvInfo = \"Restauration\";\r\n\tvar lsPath = edvar(\".{VELDETEC}.GLOBAL.BACKUP.FTPPATH\").Value;\r\n\tvar lsDestPath = edvar(\".{VELDETEC}.GLOBAL.RESTORE.UNZIP.SOURCE\").Value;\r\n\tlsDestPath = lsDestPath.Substring(0, lsDestPath.LastIndexOf(\"\\\\\"));\r\n\r\n\tedvInfo = \"Vérification de la présence d'une sauvegarde\";\r\n\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.PATH\").Value = lsPath;\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value = \"veldetec.zip\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value==\"\" || (edvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value).StartsWith(\"unknown\"))\r\n\t\tedvInfo=\"Aucun sauvegarde disponible\";\r\n\telse\r\n\t{\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE.FROM\").Value = lsPath + \"/\" + edvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE.TO\").Value = edvar(\".{VELDETEC}.GLOBAL.RESTORE.UNZIP.SOURCE\").Value;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE\").Value = true;\r\n\t\tedvInfo = \"Téléchargement de la sauvegarde\";\r\n\t\tedvServer.WaitWhile(\"..Ftp\", edvClient, me);\r\n\r\n\t\tif (edvar(\".{VELDETEC}.GLOBAL.FTP.STATUS\").Value == \"Ok\")\r\n\t\t{\r\n\t\t\tedvInfo = \"Décompression de la sauvegarde\";\r\n\t\t\tedvar(\".{VELDETEC}.GLOBAL.RESTORE.UNZIP.RUN\").Value = true;\r\n\t\t\tedvServer.WaitWhile(\"..UnZip\", edvClient, me);\r\n\r\n\t\t\tif (edvar(\".{VELDETEC}.GLOBAL.RESTORE.UNZIP.STATUS\").Value == \"Ok\")\r\n\t\t\t{\tedvInfo = \"Copie des fichiers\";\r\n\t\t\t\tedvServer.Wait(1000);\r\n\t\t\t\tedvar(\".{VELDETEC}.GLOBAL.RESTORE.COPYFILES\").Value = true;\r\n\t\t\t}\r\n\t\t\telse\r\n\t\t\t\tedvInfo = \"Les fichiers ne sont pas copiés. ..UnZip.Status = \" + edvar(\".{VELDETEC}.GLOBAL.RESTORE.UNZIP.STATUS\").Value;\r\n\t}\t}\r\n\tedvar(\".{VELDETEC}.GLOBAL.RESTORE.RUNNING\").Value = false;\r\n}\r\n";
			_edvjsc_line = 56290;
		}

		private void InitializeMembers()
		{
		}

		/// <summary>
		/// Links the new handler to its variable by storing it in me and setting the variable's
		/// jscObject back to this handler.
		/// </summary>
		public __VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING(EDV.EDVServer.Variable v, Client edvClient)
		{
			InitializeMembers();
			// Assigns me before the test, so me holds v even when v is DBNull; in that case the
			// method returns without setting jscObject.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
				return;
			me.jscObject = this;
		}

		/// <summary>
		/// The frame on top of the engine's script object stack is assumed to be the one pushed by
		/// ValueFromScript; the cast throws if another scope is on top.
		/// </summary>
		private static object[] FrameLocals(VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Writes the whole state array into the frame, so helpers and evaluated script that read
		/// the frame see the current values of all seventeen slots.
		/// </summary>
		private static void StoreLocals(VsaEngine engine, object[] state)
		{
			object[] frame = FrameLocals(engine);
			for (int i = 0; i < state.Length; i++)
				frame[i] = state[i];
		}

		/// <summary>
		/// Reloads only the first three slots (with casts that throw on a wrong type) and slots 12
		/// onward. The helper function slots 3 to 11 are left unchanged, because the state array,
		/// not the frame, keeps those references.
		/// </summary>
		private static void LoadLocals(VsaEngine engine, object[] state)
		{
			object[] frame = FrameLocals(engine);
			state[0] = (EDV.EDVServer.Client)frame[0];
			state[1] = (EDV.EDVServer.Variable)frame[1];
			state[2] = (EDV.EDVServer.EDVJSData)frame[2];
			// Starts at 12 so session, arguments, lsPath, lsDestPath and the return slot pick up
			// any change made in the frame during the outside call.
			for (int i = 12; i < state.Length; i++)
				state[i] = frame[i];
		}

		/// <summary>
		/// Looks up a server variable through the script's edvar helper and returns a late binding
		/// on its Value property. Callers either read it with GetNonMissingValue or write it with
		/// SetValue, and each call does a fresh lookup.
		/// </summary>
		private static LateBinding EdvarValueBinding(VsaEngine engine, object[] state, ScriptFunction edvar, string varName)
		{
			StoreLocals(engine, state);
			// Calls edvar the way script code would, with the default this object of the current
			// scope; Edvar below then reads the client and data from this frame, which is why the
			// locals are stored just before.
			object variable = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{varName}, false, false, engine);
			LoadLocals(engine, state);
			// The binding is created after the reload, so it targets the variable object just
			// returned, not any state held in the frame.
			LateBinding value = new LateBinding("Value");
			value.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
			return value;
		}

		/// <summary>
		/// Entry point for the script. It pushes the frame, builds the helper functions, fills the
		/// state array, runs the restore steps, and pops the frame in finally. It returns the
		/// frame's return slot as it stood at the last reload.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot order here fixes every index used later: 0 to 2 for the caller's arguments, 3
			// to 11 for helpers, 12 and 13 for session and arguments, 14 and 15 for the two paths,
			// and 16 for the return value.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
				new Microsoft.JScript.JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
				new Microsoft.JScript.JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
				new Microsoft.JScript.JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
				new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
				new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new Microsoft.JScript.JSLocalField("lsPath", typeof(object).TypeHandle, 14),
				new Microsoft.JScript.JSLocalField("lsDestPath", typeof(object).TypeHandle, 15),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 16)}, engine);
			// Working copy of the frame locals; it starts all null, so slot 16 stays null unless
			// some outside call writes the frame's return slot before a reload.
			object[] state = new object[LocalCount];
			try {
				// Declares edvcodelinked as a script function whose body is EdvCodeLinked; the
				// local list names its parameters, return slot and the two captured values it
				// reads from the outer frame.
				var edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING).TypeHandle, "edvcodelinked",
					"EdvCodeLinked", new string[]{"pvarlink", "psubvar"},
					new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null,
					engine);
				// Declares edvar, backed by Edvar; EdvarValueBinding uses this function for every
				// variable lookup in the restore steps.
				var edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING).TypeHandle, "edvar",
					"Edvar", new string[]{"varName", "edvSender"},
					new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null,
					engine);
				// Declares edvarlinked, backed by EdvarLinked, which follows a variable whose
				// value is the name of another variable.
				var edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING).TypeHandle, "edvarlinked",
					"EdvarLinked", new string[]{"varLinkName"},
					new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
					false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null,
					engine);
				// Declares edvarvalue, backed by EdvarValue, which returns a variable's Value
				// directly.
				var edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING).TypeHandle, "edvarvalue",
					"EdvarValue", new string[]{"varName"},
					new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
					false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null,
					engine);
				// Declares edvarvalueserialized, backed by EdvarValueSerialized; it has an extra
				// local slot for the intermediate value.
				var edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING).TypeHandle, "edvarvalueserialized",
					"EdvarValueSerialized", new string[]{"varName"},
					new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null,
					engine);
				// Declares edvarname, backed by EdvarName, which returns the Name of a variable
				// found through the sender or the server.
				var edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING).TypeHandle, "edvarname",
					"EdvarName", new string[]{"varName", "edvSender"},
					new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null,
					engine);
				// Declares edvnew, backed by EdvNew; it captures only edvClient, so EdvNew never
				// touches frame slot 2.
				var edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING).TypeHandle, "edvnew",
					"EdvNew", new string[]{"source", "newName"},
					new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
					false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null,
					engine);
				// Declares edvcode, backed by EdvCode, which runs code with either the caller's
				// data or new data built from args.
				var edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING).TypeHandle, "edvcode",
					"EdvCode", new string[]{"pvar", "args"},
					new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null,
					engine);
				// Declares edvDebugPause, backed by EdvDebugPause; the first flag differs from the
				// others, matching that method's HasStackFrame attribute and its own seven-slot
				// frame.
				var edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_RUNNING_ONCHANGING).TypeHandle, "edvDebugPause",
					"EdvDebugPause", new string[]{"line", "localValues", "thisObject"},
					new Microsoft.JScript.JSLocalField[]{
						new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("msg:742", typeof(object).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
					true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// The first three slots hold the call arguments that the helpers read from this
				// frame through GetParent.
				state[0] = edvClient;
				state[1] = edvSender;
				state[2] = edvJSData;
				state[3] = edvcodelinked;
				state[4] = edvar;
				state[5] = edvarlinked;
				state[6] = edvarvalue;
				state[7] = edvarvalueserialized;
				state[8] = edvarname;
				state[9] = edvnew;
				state[10] = edvcode;
				state[11] = edvDebugPause;
				// session gets the client's jsObject, or null when edvClient equals DBNull under
				// JScript equality.
				state[12] = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null;
				// arguments gets the data's Arguments, or null when edvJSData equals DBNull under
				// JScript equality.
				state[13] = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null;

				LateBinding running = EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.RESTORE.RUNNING");
				// Any value that converts to false, such as false, 0 or an empty string, skips the
				// whole sequence, and RUNNING is then left untouched.
				if (Microsoft.JScript.Convert.ToBoolean(running.GetNonMissingValue(), true)) {
					edvInfo = "Restauration";
					// lsPath keeps the FTP folder as read at this moment; later steps use this
					// copy, not a fresh lookup.
					state[LsPathIndex] = EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.BACKUP.FTPPATH").GetNonMissingValue();
					// lsDestPath starts as the full unzip source path, then is cut down to its
					// folder just below.
					state[LsDestPathIndex] = EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.RESTORE.UNZIP.SOURCE").GetNonMissingValue();

					// Both late bindings take their target object from lsDestPath before
					// LastIndexOf runs. The second argument is filled in only after the reload.
					// For example, "C:\restore\veldetec.zip" gives index 10 and then "C:\restore".
					// If the path has no backslash, LastIndexOf gives -1 and Substring(0, -1)
					// throws ArgumentOutOfRangeException, so the flag reset below is skipped.
					StoreLocals(engine, state);
					LateBinding substring = new LateBinding("Substring");
					substring.obj = Microsoft.JScript.Convert.ToObject(state[LsDestPathIndex], engine);
					object[] substringArgs = new object[2];
					substringArgs[0] = 0;
					LateBinding lastIndexOf = new LateBinding("LastIndexOf");
					lastIndexOf.obj = Microsoft.JScript.Convert.ToObject(state[LsDestPathIndex], engine);
					object lastIndex = lastIndexOf.Call(new object[]{"\\"}, false, false, engine);
					LoadLocals(engine, state);
					substringArgs[1] = lastIndex;
					object destPath = substring.Call(substringArgs, false, false, engine);
					LoadLocals(engine, state);
					state[LsDestPathIndex] = destPath;

					// Asks for the backup check: the folder and the expected name "veldetec.zip"
					// are written first, and only then is CHECKFILECASE set to true.
					edvInfo = "Vérification de la présence d'une sauvegarde";
					EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.PATH").SetValue(state[LsPathIndex]);
					EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME").SetValue("veldetec.zip");
					// FILENAME is read again after this write. The test below depends on the value
					// present at that moment, not on the "veldetec.zip" written just above.
					EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE").SetValue(true);

					// First half of the script's || test: an empty FILENAME means no backup, and
					// the StartsWith call is then skipped.
					Microsoft.JScript.Equality fileNameEquality = new Microsoft.JScript.Equality(EqualityOperator);
					bool noBackup = fileNameEquality.EvaluateEquality(EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME").GetNonMissingValue(), "");
					// Only a non-empty name reaches this test; for example "unknown_file" makes
					// noBackup true, while "veldetec.zip" leaves it false.
					if (!noBackup)
					{
						LateBinding startsWith = new LateBinding("StartsWith");
						startsWith.obj = Microsoft.JScript.Convert.ToObject(EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME").GetNonMissingValue(), engine);
						// The late-bound StartsWith has no StoreLocals before it, but LoadLocals
						// still runs after it to refresh slots 0 to 2 and 12 onward.
						object startsWithUnknown = startsWith.Call(new object[]{"unknown"}, false, false, engine);
						LoadLocals(engine, state);
						noBackup = Microsoft.JScript.Convert.ToBoolean(startsWithUnknown, true);
					}

					if (noBackup)
					{
						edvInfo = "Aucun sauvegarde disponible";
					}
					else
					{
						// Builds the remote path from the FTP folder, a forward slash and the
						// checked name. For example, "/backups" and "veldetec.zip" give
						// "/backups/veldetec.zip". A folder that already ends in "/" gets a doubled
						// slash.
						LateBinding downloadFrom = EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE.FROM");
						string ftpPath = Microsoft.JScript.Convert.ToString(state[LsPathIndex], true);
						string separator = "/";
						LateBinding fileName = EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
						downloadFrom.SetValue(string.Concat(ftpPath, separator, Microsoft.JScript.Convert.ToString(fileName.GetNonMissingValue(), true)));

						// The download target is the full UNZIP.SOURCE value read fresh here, not
						// the trimmed lsDestPath.
						LateBinding downloadTo = EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE.TO");
						LateBinding unzipSource = EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.RESTORE.UNZIP.SOURCE");
						downloadTo.SetValue(unzipSource.GetNonMissingValue());

						// DOWNLOADFILE is raised only after FROM and TO are written, so both are
						// in place when the flag changes.
						EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE").SetValue(true);
						edvInfo = "Téléchargement de la sauvegarde";

						// The frame is stored before WaitWhile receives the client and me, and
						// reloaded afterwards so any change made during the wait reaches the state
						// array.
						StoreLocals(engine, state);
						EDV.EDVServer.edvServer.WaitWhile("..Ftp", (Client)state[0], me);
						LoadLocals(engine, state);

						// Only a status equal to "Ok" under this comparison moves on to unzipping;
						// any other FTP status ends the branch with the last message still
						// "Téléchargement de la sauvegarde".
						Microsoft.JScript.Equality ftpStatusEquality = new Microsoft.JScript.Equality(EqualityOperator);
						if (ftpStatusEquality.EvaluateEquality(EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.FTP.STATUS").GetNonMissingValue(), "Ok"))
						{
							edvInfo = "Décompression de la sauvegarde";
							// UNZIP.RUN is set before waiting on "..UnZip", in the same pattern as
							// the FTP step.
							EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.RESTORE.UNZIP.RUN").SetValue(true);

							StoreLocals(engine, state);
							EDV.EDVServer.edvServer.WaitWhile("..UnZip", (Client)state[0], me);
							LoadLocals(engine, state);

							Microsoft.JScript.Equality unzipStatusEquality = new Microsoft.JScript.Equality(EqualityOperator);
							// For example, a status of "Error" takes the else branch and sets
							// edvInfo to "Les fichiers ne sont pas copiés. ..UnZip.Status =
							// Error".
							if (unzipStatusEquality.EvaluateEquality(EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.RESTORE.UNZIP.STATUS").GetNonMissingValue(), "Ok"))
							{
								edvInfo = "Copie des fichiers";
								// The pause of Wait(1000) is bracketed by Store and Load like the
								// other waits, and COPYFILES is raised only after it returns.
								StoreLocals(engine, state);
								EDV.EDVServer.edvServer.Wait(1000);
								LoadLocals(engine, state);
								EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.RESTORE.COPYFILES").SetValue(true);
							}
							else
							{
								string message = "Les fichiers ne sont pas copiés. ..UnZip.Status = ";
								LateBinding unzipStatus = EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.RESTORE.UNZIP.STATUS");
								// The status is read again here, so the message shows its value at
								// this moment, converted with JScript ToString rules.
								edvInfo = string.Concat(message, Microsoft.JScript.Convert.ToString(unzipStatus.GetNonMissingValue(), true));
							}
						}
					}

					// RUNNING is cleared after every branch that ends normally: no backup found,
					// FTP failure, unzip failure or copy started.
					EdvarValueBinding(engine, state, edvar, ".{VELDETEC}.GLOBAL.RESTORE.RUNNING").SetValue(false);
				}
				// Writes the final state back before the frame is popped, so the frame holds the
				// last values.
				StoreLocals(engine, state);
			}
			finally {
				// Pops the frame pushed at the start even when a step throws, keeping the engine's
				// scope stack balanced for the caller.
				engine.PopScriptObject();
			}
			// Read after the pop from the local array, which holds the return slot as of the last
			// reload.
			return state[ReturnValueIndex];
		}

		/// <summary>
		/// Body of edvcodelinked. It reads a variable whose value names another variable, appends
		/// psubvar, and runs edvcode on the result. For example, a value "A.B" with psubvar ".C"
		/// runs code for "A.B.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The helper's own frame is on top, so its parent is the frame pushed by
			// ValueFromScript, where slots 0 and 2 hold the client and data.
			var parent = v.ScriptObjectStackTop().GetParent();
			object result;
			var client = ((Client)((Microsoft.JScript.StackFrame)parent).localVars[0]);
			var jsData = ((EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2]);
			parent.GetParent();

			// ToString is called late-bound on whatever Value holds, so numbers or other objects
			// are turned into names by their own ToString.
			var toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			var linkedName = toStringBinding.Call(new object[0], false, false, v);
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkedName, true) + psubvar, client, jsData);

			// Writes the client and data back into the parent frame with the values read at the
			// start, the same step every helper here ends with.
			var caller = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)caller).localVars[0] = client;
			((Microsoft.JScript.StackFrame)caller).localVars[2] = jsData;
			caller.GetParent();

			return result;
		}

		/// <summary>
		/// Body of edvar. A sender that is not null under JScript equality is indexed by varName;
		/// otherwise the server resolves the name using the caller's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			var parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			var client = ((Client)((Microsoft.JScript.StackFrame)parent).localVars[0]);
			var jsData = ((EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2]);
			parent.GetParent();

			// JScript equality with null also matches undefined, so a call with one argument goes
			// to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			var caller = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)caller).localVars[0] = client;
			((Microsoft.JScript.StackFrame)caller).localVars[2] = jsData;
			caller.GetParent();

			return result;
		}

		/// <summary>
		/// Body of edvarlinked. Two lookups: the first variable's Value, turned into a string, is
		/// the name passed to the second lookup, whose variable is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			var parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			var client = ((Client)((Microsoft.JScript.StackFrame)parent).localVars[0]);
			var jsData = ((EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2]);
			parent.GetParent();

			// If the first variable's Value is null, the conversion or the ToString call throws
			// before the second lookup runs.
			var toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
			var linkedName = toStringBinding.Call(new object[0], false, false, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), client, jsData);

			var caller = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)caller).localVars[0] = client;
			((Microsoft.JScript.StackFrame)caller).localVars[2] = jsData;
			caller.GetParent();

			return result;
		}

		/// <summary>
		/// Body of edvarvalue: one server lookup with the caller's client and data, returning the
		/// variable's Value as is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			var parent = v.ScriptObjectStackTop().GetParent();
			object result;
			var client = ((Client)((Microsoft.JScript.StackFrame)parent).localVars[0]);
			var jsData = ((EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2]);
			parent.GetParent();

			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;

			var caller = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)caller).localVars[0] = client;
			((Microsoft.JScript.StackFrame)caller).localVars[2] = jsData;
			caller.GetParent();

			return result;
		}

		/// <summary>
		/// Body of edvarvalueserialized. It returns the variable's ValueSerialized unless the
		/// runtime type of that value is an array, in which case it returns DBNull.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			var parent = v.ScriptObjectStackTop().GetParent();
			object value, result;
			var client = ((Client)((Microsoft.JScript.StackFrame)parent).localVars[0]);
			var jsData = ((EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2]);
			parent.GetParent();

			var getType = new LateBinding("GetType");
			var isArray = new LateBinding("IsArray");
			// The value is read once and kept, so the array test and the returned result use the
			// same object.
			value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			// Late-bound GetType then IsArray; for example a serialized string gives false and is
			// returned, a byte array gives true and yields DBNull.Value.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;

			var caller = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)caller).localVars[0] = client;
			((Microsoft.JScript.StackFrame)caller).localVars[2] = jsData;
			caller.GetParent();

			return result;
		}

		/// <summary>
		/// Body of edvarname, with the same sender-or-server choice as Edvar, returning the found
		/// variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			var parent = v.ScriptObjectStackTop().GetParent();
			string result;
			var client = ((Client)((Microsoft.JScript.StackFrame)parent).localVars[0]);
			var jsData = ((EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2]);
			parent.GetParent();

			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			var caller = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)caller).localVars[0] = client;
			((Microsoft.JScript.StackFrame)caller).localVars[2] = jsData;
			caller.GetParent();

			return result;
		}

		/// <summary>
		/// Body of edvnew. It builds a variable from source with Variable.FromModel and, when a new
		/// name is given, returns the client's clone under that name instead.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			var parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			var client = ((Client)((Microsoft.JScript.StackFrame)parent).localVars[0]);
			parent.GetParent();

			// A missing second argument arrives as null, which selects the unnamed FromModel
			// result.
			if ((object)newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			var caller = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)caller).localVars[0] = client;
			caller.GetParent();

			return result;
		}

		/// <summary>
		/// Body of edvcode. It runs code for pvar with the caller's client, using the caller's data
		/// unless args is given.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			var parent = v.ScriptObjectStackTop().GetParent();
			object result;
			var client = ((Client)((Microsoft.JScript.StackFrame)parent).localVars[0]);
			var jsData = ((EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2]);
			parent.GetParent();

			// Any non-null args replaces the caller's data with a new EDVJSData(args) for this
			// call only; the caller's own data is what gets written back below.
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : jsData);

			var caller = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)caller).localVars[0] = client;
			((Microsoft.JScript.StackFrame)caller).localVars[2] = jsData;
			caller.GetParent();

			return result;
		}

		/// <summary>
		/// Body of edvDebugPause. It repeatedly hands the line, locals and this object to
		/// EDVDebug.Pause; each non-null string returned is evaluated, and its result or error text
		/// is passed to the next Pause. The loop ends when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object errorValue = null, returnValue = null;
			var parent = v.ScriptObjectStackTop().GetParent();
			string toEval;
			var jsData = ((EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2]);
			parent.GetParent();

			// The debug id is 0 when jsData equals DBNull, and the this object falls back to @this
			// when thisObject is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try {
					var caller = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)caller).localVars[2] = jsData;
					caller.GetParent();

					// The parameters are copied into this method's own frame before evaluating, so
					// the evaluated text can read and assign line, localValues and the other
					// locals by name.
					object[] frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = errorValue;
					frameLocals[5] = returnValue;
					frameLocals[6] = jsData;
					// Evaluated in the current engine scope; the parent frame's data slot may be
					// changed by the text, so it is read back just after.
					var evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					var afterEval = v.ScriptObjectStackTop().GetParent();
					jsData = ((EDVJSData)((Microsoft.JScript.StackFrame)afterEval).localVars[2]);
					afterEval.GetParent();

					// Reloads the parameters from the frame to keep any assignment made by the
					// evaluated text, then overrides localValues with the evaluation result for
					// the next Pause.
					frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					errorValue = frameLocals[4];
					returnValue = frameLocals[5];
					jsData = ((EDVJSData)frameLocals[6]);
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// Any exception is turned into its JScript value and passed to the next Pause
					// as "Error : " plus its text, so the loop keeps running.
					errorValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(errorValue, true));
				}
			}

			// After the loop, the possibly updated data goes back to the parent frame and all
			// seven locals to this frame, as after each evaluation.
			var outer = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)outer).localVars[2] = jsData;
			outer.GetParent();

			object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = errorValue;
			finalLocals[5] = returnValue;
			finalLocals[6] = jsData;
		}
	}
}
