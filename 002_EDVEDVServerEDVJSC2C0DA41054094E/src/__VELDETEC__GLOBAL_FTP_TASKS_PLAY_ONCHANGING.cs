/*
 * Runs a queue of tasks stored as rows of a table held in the .GLOBAL.FTP.TASKS variable, taking
 * rows from the front whenever a play trigger fires. Each row can put a script on the WAITING
 * variable, write a value into a named variable, and arm a waiting script that stops the loop
 * until WAITING turns false again. ValueFromScript is the entry point: it pushes a JScript stack
 * frame, builds script function objects for the nested helpers, and stores them, the client and
 * the script data in that frame's slots before evaluating the trigger. The static helpers in the
 * second region read the client from slot 0 and the script data from slot 2 of that frame and
 * write them back afterwards, so the slot order set up in ValueFromScript is a contract they rely
 * on. PLAYING, WAITING, PAUSE and STEPBYSTEP hold the run state between calls, and a later WAITING
 * or PAUSE change to false while PLAYING resumes the queue.
 */
using System;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Handler object bound to one variable; _edvjsc_source keeps the script text, and
	/// ValueFromScript performs the same steps through late-bound JScript calls.
	/// </summary>
	[Serializable]
	public class __VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING:JSCVariable {

		/// <summary>
		/// Script text that ValueFromScript carries out step by step; editing this string or the
		/// method alone leaves the stored text and the running behaviour describing different
		/// logic.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PLAY\").Value || (edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING\").Value && ( (edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.WAITING\").Changing && !edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.WAITING\").Value) || (edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PAUSE\").Changing && !edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PAUSE\").Value) ))){\r\n\tvar lDataTable = edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS\").Value;\r\n\tvar lRows = lDataTable.Rows;\r\n\r\n\tif (lRows.Count > 0) {\r\n\t\tvar lVarWaiting = edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.WAITING\");\r\n\t\tvar lVarStepByStep = edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.STEPBYSTEP\");\r\n\t\tvar lVarPause = edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PAUSE\");\r\n\t\tvar lVarPlaying = edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING\");\r\n\t\tvar lRootDomain = edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.ROOTDOMAIN\").Value;\r\n\t\tlVarPlaying.Value = true;\r\n\r\n\t\tdo {\r\n\r\n\t\t\tlDataTable.AcceptChanges();\r\n\r\n\t\t\tedvServer.Info = \"Lignes : \" + lRows.Count;\r\n\t\t\tvar lRow = lRows[0];\r\n\r\n\t\t\tvar lScript = lRow[\"Script\"];\r\n\t\t\tif (lScript != null && lScript != \"\")\r\n\t\t\t\tlVarWaiting.Script = lScript;\r\n\r\n\t\t\tvar lVar\r\n\t\t\t, lName = lRow[\"Variable\"];\r\n\t\t\tif (lName != null && lName != \"\") {\r\n\t\t\t\tif (!lName.StartsWith(\".\")) lName = lRootDomain + lName;\r\n\t\t\t\tif (edvClient.VariableExists(lName))\r\n\t\t\t\t\tedvClient.Variable(lName).Value = lRow[\"Value\"];\r\n\t\t\t\telse {\r\n\t\t\t\t\tedvServer.Error = \"Exécution des tâches : La variable \" + lName + \" n'existe pas.\";\r\n\t\t\t\t\tlVarPlaying.Value = false;\r\n\t\t\t\t\tbreak;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t\tvar lWaitingScript = lRow[\"WaitingScript\"];\r\n\r\n\t\t\tlRows.Remove(lRow);\r\n\t\t\tif (lWaitingScript != null && lWaitingScript != \"\"){\r\n\t\t\t\tlVarWaiting.Asynchrone = false;\r\n\t\t\t\tlVarWaiting.Value = true;\r\n\t\t\t\tlVarWaiting.Script = lWaitingScript;\r\n\t\t\t\tlVarWaiting.Asynchrone = true;\r\n\t\t\t}\r\n\t\t\telse {\r\n\t\t\t\tlVarWaiting.Script = \"\";\r\n\t\t\t\tlVarWaiting.Asynchrone = false;\r\n\t\t\t\tlVarWaiting.Value = false;\r\n\t\t\t}\r\n\t\t\tif (lVarStepByStep.Value) {\r\n\t\t\t\tlVarPause.Value = true;\r\n\t\t\t\tbreak;\r\n\t\t\t}\r\n\t\t}\r\n\t\twhile (lRows.Count > 0 && !lVarWaiting.Value && lVarPlaying.Value);\r\n\r\n\t\tif (lRows.Count == 0 && !lVarWaiting.Value)\r\n\t\t\tlVarPlaying.Value = false;\r\n\t}\r\n\telse\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING\").Value=false;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016680068E+21;
		public static int _edvjsc_line = 5925;
		private void Initialize() {
		}
		/// <summary>
		/// Links the handler to its variable so the host can reach it through the variable's
		/// jscObject.
		/// </summary>
		public __VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING(Variable v, Client edvClient) {
			Initialize();
			// The assignment inside the test always stores v in base.me; only when v equals DBNull
			// under JScript equality does the constructor return before registering itself on the
			// variable.
			if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, DBNull.Value)) return;
			base.me.jscObject = this;

		}
		#region ValueFromScript
		/// <summary>
		/// Runs the task queue once per trigger and returns returnValue, which nothing assigns, so
		/// the result is null in every case.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)] 
		public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// The JScript engine owning this object supplies the stack of scopes that every
			// late-bound call below resolves against.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// One local per script variable; all are untyped because every member access on them
			// goes through late binding.
			Object lDataTable = null;
			Object lRows = null;
			Object lVarWaiting = null;
			Object lVarStepByStep = null;
			Object lVarPause = null;
			Object lVarPlaying = null;
			Object lRootDomain = null;
			Object lRow = null;
			Object lScript = null;
			Object lName = null;
			Object lWaitingScript = null;
			Object returnValue = null;
			// Pushes 27 named slots; slot 0 must be the client and slot 2 the script data, since
			// each nested helper reads and writes exactly those indices of this frame.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
				new Microsoft.JScript.JSLocalField("lDataTable", typeof(Object).TypeHandle, 14),
				new Microsoft.JScript.JSLocalField("lRows", typeof(Object).TypeHandle, 15),
				new Microsoft.JScript.JSLocalField("lVarWaiting", typeof(Object).TypeHandle, 16),
				new Microsoft.JScript.JSLocalField("lVarStepByStep", typeof(Object).TypeHandle, 17),
				new Microsoft.JScript.JSLocalField("lVarPause", typeof(Object).TypeHandle, 18),
				new Microsoft.JScript.JSLocalField("lVarPlaying", typeof(Object).TypeHandle, 19),
				new Microsoft.JScript.JSLocalField("lRootDomain", typeof(Object).TypeHandle, 20),
				new Microsoft.JScript.JSLocalField("lRow", typeof(Object).TypeHandle, 21),
				new Microsoft.JScript.JSLocalField("lScript", typeof(Object).TypeHandle, 22),
				new Microsoft.JScript.JSLocalField("lVar", typeof(Object).TypeHandle, 23),
				new Microsoft.JScript.JSLocalField("lName", typeof(Object).TypeHandle, 24),
				new Microsoft.JScript.JSLocalField("lWaitingScript", typeof(Object).TypeHandle, 25),
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 26)
			}, engine);
			// The finally block pops the frame even when a late-bound call throws, keeping the
			// engine's scope stack balanced for the next handler.
			try {
				// Looks up the variable named by pvarlink, turns its value into text, appends
				// psubvar and runs the result as code; a value ".X" with psubvar ".RUN" runs
				// ".X.RUN".
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// The lookup every step of the handler uses: with a sender it indexes into that
				// variable by name, otherwise it asks the server using the current client and
				// script data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Double lookup: the first variable's value, as text, is the name of the variable
				// returned.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Shortcut that returns only the Value of the named variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Returns the serialized value, but null when that value is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Returns the Name of the variable found the same way edvar finds it.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Builds a variable from a model, cloning it under newName through the client when
				// a name is given.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Runs code with the current script data, or with fresh data built from args when
				// args is supplied.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Debug hook: keeps asking the debugger for text to evaluate, feeding each result
				// or error message back as localValues, until it gets null.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAY_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:78", typeof(Object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// session and arguments are null when the client or script data equals DBNull, so
				// scripts can test them instead of failing on member access.
				Object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (Object)edvClient.jsObject : null;
				Object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (Object)edvJSData.Arguments : null;

				// Fills the frame pushed above; each index here must match the position of the
				// same name in the JSLocalField list.
				Object[] frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				frameLocals[3] = edvcodelinked;
				frameLocals[4] = edvar;
				frameLocals[5] = edvarlinked;
				frameLocals[6] = edvarvalue;
				frameLocals[7] = edvarvalueserialized;
				frameLocals[8] = edvarname;
				frameLocals[9] = edvnew;
				frameLocals[10] = edvcode;
				frameLocals[11] = edvDebugPause;
				frameLocals[12] = session;
				frameLocals[13] = arguments;

				// Runs the queue when PLAY is true, or while PLAYING when WAITING or PAUSE is
				// changing and its Value reads false; e.g. PLAYING true and a waiting script
				// ending with WAITING going false resumes the next row.
				if (IsTrue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.PLAY"), "Value", engine))
					|| (IsTrue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING"), "Value", engine))
						&& ((IsTrue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.WAITING"), "Changing", engine))
								&& !IsTrue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.WAITING"), "Value", engine)))
							|| (IsTrue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.PAUSE"), "Changing", engine))
								&& !IsTrue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.PAUSE"), "Value", engine)))))) {
					// The table's Rows collection is the queue; rows are consumed from index 0 and
					// removed, so Count is the number of tasks left.
					lDataTable = GetMember(CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS"), "Value", engine);
					lRows = GetMember(lDataTable, "Rows", engine);
					// An empty table skips to the else branch, which clears PLAYING so a later
					// trigger starts from a clean state.
					if (Microsoft.JScript.Relational.JScriptCompare(GetMember(lRows, "Count", engine), 0) > 0) {
						// Handles are fetched once before the loop and reused on every pass.
						lVarWaiting = CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.WAITING");
						lVarStepByStep = CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.STEPBYSTEP");
						lVarPause = CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.PAUSE");
						lVarPlaying = CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING");
						// Prefix for row variable names that do not start with a dot.
						lRootDomain = GetMember(CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.ROOTDOMAIN"), "Value", engine);
						// PLAYING is set before the first pass because the loop condition tests it
						// and an unknown-variable row clears it to stop.
						SetMember(lVarPlaying, "Value", true, engine);
						// Each pass handles exactly one row, the front one, and the loop repeats
						// only while rows remain, WAITING is false and PLAYING is true.
						do {
							// Commits pending changes on the table before reading the front row;
							// if the value is a DataTable, this also drops rows marked deleted, so
							// index 0 and Count refer to live rows.
							CallMember(lDataTable, "AcceptChanges", new object[0], engine);
							// Shows the rows left including the one being handled; three queued
							// rows give "Lignes : 3" on the first pass.
							EDV.EDVServer.edvServer.Info = "Lignes : " + Microsoft.JScript.Convert.ToString(GetMember(lRows, "Count", engine), true);
							// The front row is taken, so rows run in table order.
							lRow = GetItem(engine, lRows, 0);
							// A non-empty Script column replaces the WAITING variable's script; a
							// DBNull or empty cell leaves the previous script in place.
							lScript = GetItem(engine, lRow, "Script");
							if (!Microsoft.JScript.Equality.JScriptEquals(lScript, System.DBNull.Value) && !Microsoft.JScript.Equality.JScriptEquals(lScript, "")) {
								SetMember(lVarWaiting, "Script", lScript, engine);
							}
							// An empty or DBNull Variable column means the row writes no value and
							// only its scripts apply.
							lName = GetItem(engine, lRow, "Variable");
							if (!Microsoft.JScript.Equality.JScriptEquals(lName, System.DBNull.Value) && !Microsoft.JScript.Equality.JScriptEquals(lName, "")) {
								// Names are joined as plain text with no separator added: root
								// ".ROOT." with name "PUMP.ON" gives ".ROOT.PUMP.ON", and a name
								// already starting with "." is used as is.
								if (!IsTrue(CallMember(lName, "StartsWith", new object[] { "." }, engine))) {
									lName = new Microsoft.JScript.Plus().EvaluatePlus(lRootDomain, lName);
								}
								EDV.EDVInterfaces.IVariable existing = null;
								// Existence is checked first so a missing name stops the queue
								// with an error instead of creating or addressing a variable that
								// is not there.
								if (edvClient.VariableExists(Microsoft.JScript.Convert.ToString(lName, true), ref existing)) {
									EDV.EDVInterfaces.IVariable target = edvClient.Variable(Microsoft.JScript.Convert.ToString(lName, true));
									// The row's Value cell is written as it is, with no conversion
									// here.
									target.Value = GetItem(engine, lRow, "Value");
								}
								else {
									// On an unknown name the run stops with PLAYING false and the
									// row is not removed, because removal comes later, so it stays
									// at the front for the next run.
									EDV.EDVServer.edvServer.Error = "Exécution des tâches : La variable " + Microsoft.JScript.Convert.ToString(lName, true) + " n'existe pas.";
									SetMember(lVarPlaying, "Value", false, engine);
									break;
								}
							}
							// Read before removal so the row's data is taken while it still
							// belongs to the table.
							lWaitingScript = GetItem(engine, lRow, "WaitingScript");
							// Dropping the row here marks its task as done; a row only leaves the
							// queue after its value was written.
							CallMember(lRows, "Remove", new object[] { lRow }, engine);
							// A waiting script turns WAITING true, which ends the loop after this
							// row; the queue resumes when WAITING later changes to false and the
							// trigger condition fires again.
							if (!Microsoft.JScript.Equality.JScriptEquals(lWaitingScript, System.DBNull.Value) && !Microsoft.JScript.Equality.JScriptEquals(lWaitingScript, "")) {
								// WAITING's Value is set while Asynchrone is false, and the
								// waiting script and asynchronous mode are applied only after
								// that, in this order.
								SetMember(lVarWaiting, "Asynchrone", false, engine);
								SetMember(lVarWaiting, "Value", true, engine);
								SetMember(lVarWaiting, "Script", lWaitingScript, engine);
								SetMember(lVarWaiting, "Asynchrone", true, engine);
							}
							else {
								// With no waiting script WAITING is cleared and made synchronous,
								// so the loop condition lets the next row run at once.
								SetMember(lVarWaiting, "Script", "", engine);
								SetMember(lVarWaiting, "Asynchrone", false, engine);
								SetMember(lVarWaiting, "Value", false, engine);
							}
							// In step-by-step mode the run pauses after every row; clearing PAUSE
							// while PLAYING fires the trigger and runs the next single row.
							if (IsTrue(GetMember(lVarStepByStep, "Value", engine))) {
								// PLAYING stays true here so the PAUSE change to false meets the
								// trigger condition.
								SetMember(lVarPause, "Value", true, engine);
								break;
							}
						} while (Microsoft.JScript.Relational.JScriptCompare(GetMember(lRows, "Count", engine), 0) > 0
							&& !IsTrue(GetMember(lVarWaiting, "Value", engine))
							&& IsTrue(GetMember(lVarPlaying, "Value", engine)));
						// PLAYING is cleared only when the queue is empty and nothing waits; e.g.
						// two rows with a waiting script on the second leave Count 0 but WAITING
						// true, so PLAYING stays set until WAITING clears and the empty-table
						// branch ends the run.
						if (Microsoft.JScript.Equality.JScriptEquals(GetMember(lRows, "Count", engine), 0) && !IsTrue(GetMember(lVarWaiting, "Value", engine))) {
							SetMember(lVarPlaying, "Value", false, engine);
						}
					}
					else {
						// Reached with zero rows, including the call that follows the last waiting
						// script.
						SetMember(CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING"), "Value", false, engine);
					}
				}
			}
			finally {
				// Pops the frame pushed at the start, which ends the nested helpers' access to its
				// slots.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// JScript truthiness: 0, "", null and false read as false, any other object as true.
		/// </summary>
		private static bool IsTrue(Object value) {
			return Microsoft.JScript.Convert.ToBoolean(value, true);
		}

		/// <summary>
		/// Calls a script function with one argument and the top scope's default this; the second
		/// parameter of edvar is left unset, so the lookup goes to the server rather than to a
		/// sender.
		/// </summary>
		private static Object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, String argument) {
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] {
				argument
			}, false, false, engine);
		}

		/// <summary>
		/// Indexer access through late binding, as in rows[0] or row["Script"], because the
		/// brackets flag is passed as true.
		/// </summary>
		private static Object GetItem(Microsoft.JScript.Vsa.VsaEngine engine, Object target, Object key) {
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, new object[] {
				key
			}, false, true, engine);
		}

		/// <summary>
		/// Reads a named property or field of an untyped value, resolved at run time by name.
		/// </summary>
		private static Object GetMember(Object target, String name, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Writes a named property of an untyped value, resolved at run time by name.
		/// </summary>
		private static void SetMember(Object target, String name, Object value, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Calls a named method of an untyped value with the given arguments, resolved at run time
		/// by name.
		/// </summary>
		private static Object CallMember(Object target, String name, Object[] args, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}
		#endregion
		#region Fonctions dérivées, soumises aux problèmes de version
		/// <summary>
		/// Body of the script function edvcodelinked; the engine passes the script's this and
		/// itself first, and the client and data come from the enclosing frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar) {
			// The scope above the top is the frame ValueFromScript pushed; its slot 0 holds the
			// client and slot 2 the script data.
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// ToString runs late bound on whatever the linked variable holds, so a number or other
			// object becomes the text of a variable name.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
			// The client and data are written back to the same frame slots after the call, keeping
			// that frame in step with this function's copies.
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of the script function edvar, the lookup used by every step of the task loop.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			// A sender given by the script is searched by name; without one the server resolves
			// the name for the current client and data.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvarlinked: the value of varLinkName, turned into text, names the variable
		/// returned; a value ".A.B" returns the variable ".A.B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varLinkName) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvarvalue: one server lookup, returning only its Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValue(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvarvalueserialized; the array test runs through late-bound GetType and IsArray
		/// calls on the serialized value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValueSerialized(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			Object value, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			// An array value yields DBNull.Value, which the script sees as null; e.g. a serialized
			// byte array gives null, a string is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvarname, returning the Name found by the same two lookup paths as Edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String EdvarName(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			String result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvnew; it uses only the client slot, since building a variable needs no script
		/// data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, Object source, String newName) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(parentScope)).localVars[0];
			parentScope.GetParent();
			// Without a name the model-built variable is returned uncloned; with one, the client
			// clones it under newName.
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(callerScope)).localVars[0] = edvClient;
			callerScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvcode; non-null args gets fresh script data, otherwise the current data
		/// carries over into the called code.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
			Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			parentScope.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			callerScope.GetParent();
			return result;
		}
		/// <summary>
		/// Body of edvDebugPause; it has its own frame of seven slots in the same order as the
		/// edvDebugPause field list, which eval reads and writes.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject) {
			Object msg = null, returnValue = null;
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(parentScope)).localVars[2];
			parentScope.GetParent();
			// Debug id 0 is used when the data equals DBNull, and scriptThis stands in when
			// thisObject is null or DBNull; each non-null text returned is evaluated and the loop
			// asks again.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null) {
				try {
					// The locals are copied into the frames before eval so evaluated text can read
					// and assign line, localValues and the other names.
					Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(outerScope)).localVars[2] = edvJSData;
					outerScope.GetParent();
					Object[] ownLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the debugger's text in the current engine scope.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Values are read back from the frames after eval so assignments made by the
					// evaluated text are kept here.
					outerScope = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(outerScope)).localVars[2];
					outerScope.GetParent();
					ownLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// A failure becomes the text "Error : " plus the message, so the debugger sees
					// it and the loop goes on.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// Final write-back so the enclosing and own frames hold the last values after the loop
			// ends.
			Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(callerScope)).localVars[2] = edvJSData;
			callerScope.GetParent();
			Object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
		#endregion
	}
}
