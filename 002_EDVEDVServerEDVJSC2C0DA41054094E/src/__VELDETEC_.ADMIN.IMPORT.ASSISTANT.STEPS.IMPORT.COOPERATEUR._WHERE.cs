/*
 * Runs one step of an import assistant as the Where handler of a server variable. It checks the
 * script arguments, may first purge unreferenced rows from Quotas, Métayage and Coopérateur, and
 * then imports each given file that exists on disk. Coopérateur and Métayage files go through the
 * shared .{VELDETEC}.ADMIN.IMPORT.DATA variables: TABLENAME, FILE and IMPORT are written, then
 * ERROR is read back. The fileParcelle file is passed to the Where of a per-client Import.Parcelle
 * variable. The first error ends the step with a message; otherwise STEPDONE's Where is called.
 * The static helpers read Where's stack frame as their parent frame, so they work only while that
 * frame is on the engine stack.
 */
using System;
using System.Text;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Attaches itself to the parent of the variable it is built for and runs the import step
	/// through Where.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text for this step. Where carries out the same checks, deletes, imports and final
		/// STEPDONE call, in the same order as this text.
		/// </summary>
		public static object _edvjsc_source = "if(!arguments) return(\"Arguments manquants\");\r\n\r\n\r\nif((arguments.fileCooperateur && File.Exists(arguments.fileCooperateur)\r\n|| arguments.fileParcelle && File.Exists(arguments.fileParcelle))\r\n&& arguments.purge){\r\n\tedv.Veldetec.cx().execute(\"DELETE FROM Quotas WHERE Métayage NOT IN (SELECT Métayage FROM Chargement)\");\r\n\tedv.Veldetec.cx().execute(\"DELETE FROM Métayage WHERE IdMétayage NOT IN (SELECT Métayage FROM Chargement)\");\r\n\tedv.Veldetec.cx().execute(\"DELETE FROM Coopérateur\"\r\n\t\t\t+ \" WHERE IdCoopérateur NOT IN (SELECT Récoltant FROM Métayage)\"\r\n\t\t\t+ \" AND IdCoopérateur NOT IN (SELECT Propriétaire FROM Métayage)\"\r\n\t\t\t);\r\n}\r\nif(arguments.fileCooperateur && File.Exists(arguments.fileCooperateur)){\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME\").Value = \"Coopérateur\";\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.FILE\").Value = arguments.fileCooperateur;\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value)\r\n\t\treturn(\"Importation des coopérateurs : \" + edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value);\r\n}\r\nif(arguments.fileMetayage && File.Exists(arguments.fileMetayage)){\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME\").Value = \"Métayage\";\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.FILE\").Value = arguments.fileMetayage;\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value)\r\n\t\treturn(\"Importation des métayages : \" + edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value);\r\n}\r\nif(arguments.fileParcelle && File.Exists(arguments.fileParcelle)){\r\n\tvar path = edvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES\").Name + \".\" + edv.Veldetec.System.Poste.Client.Value + \".Import.Parcelle\";\r\n\t\r\n\tvar varImport = edvar(path);\r\n\tif(varImport != null){\r\n\t\tvar r = varImport.Where({\r\n\t\t\t\"file\": arguments.fileParcelle\r\n\t\t}, edvClient);\r\n\t\tif(r){\r\n\t\t\tedvInfo = me.Name + \" : \" + r;\r\n\t\t\treturn(\"Erreur d'importation dans \" + varImport.Name + \" : \" + r);\r\n\t\t}\r\n\t}\r\n}\r\nedvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE\").Where(edvSender, edvClient);";
		public const double _edvjsc_time = 1.833186701665554E+21;
		public static int _edvjsc_line = 46169;

		/// <summary>
		/// Slot indexes into the localVars array of the frame Where pushes. Each constant must
		/// equal the index given to the matching Field in PushStackFrameForMethod; for example
		/// SlotArguments 17 is the "arguments" field. Slots 5 to 7 and 9 to 15 are written by
		/// literal index instead.
		/// </summary>
		private const int SlotClient = 0;
		private const int SlotSender = 1;
		private const int SlotJSData = 2;
		private const int SlotEchoCode = 3;
		private const int SlotEcho = 4;
		private const int SlotEdvar = 8;
		private const int SlotSession = 16;
		private const int SlotArguments = 17;
		private const int SlotPath = 19;
		private const int SlotVarImport = 20;
		private const int SlotResult = 21;

		/// <summary>
		/// me becomes v's parent. If that parent is not null-like under JScript equality, its
		/// jscObject is set to this instance, so the parent refers back to this script object.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			IVariable parent;
			me = (Variable)(parent = v.Parent);
			if (Equality.JScriptEquals(parent, DBNull.Value))
				return;
			me.jscObject = this;
		}

		/// <summary>
		/// Returns "Arguments manquants" when the arguments are falsy. Returns a prefixed error
		/// text on the first failed import. Otherwise it returns the echoed text, or DBNull.Value
		/// when nothing was echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Declares 22 slots, numbered 0 to 21. The order of the Fields fixes the slot numbers
			// that the constants and the nested helpers rely on, so inserting a field shifts every
			// later slot.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				Field("edvClient", typeof(Client), 0),
				Field("edvSender", typeof(Variable), 1),
				Field("edvJSData", typeof(EDVJSData), 2),
				Field("_echocode", typeof(StringBuilder), 3),
				Field("echo", typeof(ScriptFunction), 4),
				Field("edvechocode", typeof(ScriptFunction), 5),
				Field("edvechocodelinked", typeof(ScriptFunction), 6),
				Field("edvcodelinked", typeof(ScriptFunction), 7),
				Field("edvar", typeof(ScriptFunction), 8),
				Field("edvarlinked", typeof(ScriptFunction), 9),
				Field("edvarvalue", typeof(ScriptFunction), 10),
				Field("edvarvalueserialized", typeof(ScriptFunction), 11),
				Field("edvarname", typeof(ScriptFunction), 12),
				Field("edvnew", typeof(ScriptFunction), 13),
				Field("edvcode", typeof(ScriptFunction), 14),
				Field("edvDebugPause", typeof(ScriptFunction), 15),
				Field("session", typeof(object), 16),
				Field("arguments", typeof(object), 17),
				Field("return value", typeof(object), 18),
				Field("path", typeof(object), 19),
				Field("varImport", typeof(object), 20),
				Field("r", typeof(object), 21) }, engine);
			// The finally pops the frame pushed above on every exit path, including the early
			// returns and any exception raised by a delete or an import, so the engine stack stays
			// balanced.
			try
			{
				// The localVars of the frame just pushed. Each helper reaches this same array
				// through GetParent of its own frame.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[SlotClient] = edvClient;
				locals[SlotSender] = edvSender;
				locals[SlotJSData] = edvJSData;
				// The echo buffer starts empty. Echo creates the StringBuilder on first use and
				// stores it back in this slot, so the return at the end sees any text echoed
				// during the run.
				locals[SlotEchoCode] = null;
				// Each Declare builds a script function. Its field list names the slots of that
				// function's own frame, the trailing text is its script source, and methodName
				// (here Echo) is the static method of this class that backs it.
				locals[SlotEcho] = Declare(engine, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[] {
					Field("expr", typeof(object), 0),
					Field("newLine", typeof(bool), 1),
					Field("return value", typeof(object), 2),
					Field("_echocode", typeof(StringBuilder), 3) }, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
				locals[5] = Declare(engine, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] {
					Field("pvar", typeof(object), 0),
					Field("args", typeof(object), 1),
					Field("return value", typeof(string), 2),
					Field("echo", typeof(ScriptFunction), 3),
					Field("edvClient", typeof(Client), 4),
					Field("edvJSData", typeof(EDVJSData), 5) }, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
				locals[6] = Declare(engine, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
					Field("pvarlink", typeof(string), 0),
					Field("psubvar", typeof(string), 1),
					Field("varName", typeof(object), 2),
					Field("edvClient", typeof(Client), 3),
					Field("edvJSData", typeof(EDVJSData), 4),
					Field("echo", typeof(ScriptFunction), 5) }, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
				locals[7] = Declare(engine, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
					Field("pvarlink", typeof(string), 0),
					Field("psubvar", typeof(string), 1),
					Field("return value", typeof(object), 2),
					Field("edvClient", typeof(Client), 3),
					Field("edvJSData", typeof(EDVJSData), 4) }, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				// edvar goes into SlotEdvar because CallEdvar invokes it from that slot for every
				// variable lookup in Where.
				locals[SlotEdvar] = Declare(engine, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					Field("varName", typeof(string), 0),
					Field("edvSender", typeof(Variable), 1),
					Field("return value", typeof(IVariable), 2),
					Field("edvClient", typeof(Client), 3),
					Field("edvJSData", typeof(EDVJSData), 4) }, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				locals[9] = Declare(engine, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new JSLocalField[] {
					Field("varLinkName", typeof(string), 0),
					Field("return value", typeof(IVariable), 1),
					Field("edvClient", typeof(Client), 2),
					Field("edvJSData", typeof(EDVJSData), 3) }, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
				locals[10] = Declare(engine, "edvarvalue", "EdvarValue", new string[] { "varName" }, new JSLocalField[] {
					Field("varName", typeof(string), 0),
					Field("return value", typeof(object), 1),
					Field("edvClient", typeof(Client), 2),
					Field("edvJSData", typeof(EDVJSData), 3) }, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
				locals[11] = Declare(engine, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new JSLocalField[] {
					Field("varName", typeof(string), 0),
					Field("value", typeof(object), 1),
					Field("return value", typeof(object), 2),
					Field("edvClient", typeof(Client), 3),
					Field("edvJSData", typeof(EDVJSData), 4) }, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				locals[12] = Declare(engine, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					Field("varName", typeof(string), 0),
					Field("edvSender", typeof(Variable), 1),
					Field("return value", typeof(string), 2),
					Field("edvClient", typeof(Client), 3),
					Field("edvJSData", typeof(EDVJSData), 4) }, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				locals[13] = Declare(engine, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] {
					Field("source", typeof(object), 0),
					Field("newName", typeof(string), 1),
					Field("return value", typeof(IVariable), 2),
					Field("edvClient", typeof(Client), 3) }, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
				locals[14] = Declare(engine, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] {
					Field("pvar", typeof(object), 0),
					Field("args", typeof(object), 1),
					Field("return value", typeof(object), 2),
					Field("edvClient", typeof(Client), 3),
					Field("edvJSData", typeof(EDVJSData), 4) }, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				// The only helper declared with mustSaveStackLocals true. EdvDebugPause writes its
				// seven frame slots before each evaluation and reads them back afterwards.
				locals[15] = Declare(engine, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
					Field("line", typeof(int), 0),
					Field("localValues", typeof(object), 1),
					Field("thisObject", typeof(object), 2),
					Field("toEval", typeof(string), 3),
					Field("msg:613", typeof(object), 4),
					Field("return value", typeof(object), 5),
					Field("edvJSData", typeof(EDVJSData), 6) }, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");

				// session is the client's jsObject, or null when edvClient is null-like.
				locals[SlotSession] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments comes from edvJSData.Arguments, or is null when there is no data
				// object.
				locals[SlotArguments] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				// A null or otherwise falsy arguments value ends the step before any delete or
				// import is run.
				if (!JSConvert.ToBoolean(locals[SlotArguments], true))
					return "Arguments manquants";

				// The purge runs only when purge is truthy and fileCooperateur or fileParcelle
				// names an existing file. A fileMetayage on its own never triggers it.
				if ((IsExistingFile(locals[SlotArguments], "fileCooperateur", engine) || IsExistingFile(locals[SlotArguments], "fileParcelle", engine))
					&& JSConvert.ToBoolean(GetMember(locals[SlotArguments], "purge", engine), true))
				{
					// The order matters because each later delete tests against rows left by an
					// earlier one. Quotas rows are removed for Métayage values absent from
					// Chargement before those Métayage rows are deleted. Coopérateur rows are
					// checked against Récoltant and Propriétaire only after Métayage has been
					// pruned.
					Execute("DELETE FROM Quotas WHERE Métayage NOT IN (SELECT Métayage FROM Chargement)", engine);
					Execute("DELETE FROM Métayage WHERE IdMétayage NOT IN (SELECT Métayage FROM Chargement)", engine);
					Execute("DELETE FROM Coopérateur WHERE IdCoopérateur NOT IN (SELECT Récoltant FROM Métayage) AND IdCoopérateur NOT IN (SELECT Propriétaire FROM Métayage)", engine);
				}

				// Coopérateur import. The table name and file are set first, then IMPORT is set to
				// true. ERROR is read immediately afterwards, with no wait in between.
				if (IsExistingFile(locals[SlotArguments], "fileCooperateur", engine))
				{
					SetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME", engine), "Value", "Coopérateur", engine);
					SetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.FILE", engine), "Value", GetMember(locals[SlotArguments], "fileCooperateur", engine), engine);
					SetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT", engine), "Value", true, engine);
					// A truthy ERROR value ends the step with a prefixed message, which skips the
					// Métayage and parcel imports and STEPDONE. ERROR is looked up a second time
					// to build that text.
					if (JSConvert.ToBoolean(GetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", engine), "Value", engine), true))
						return string.Concat("Importation des coopérateurs : ", JSConvert.ToString(GetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", engine), "Value", engine), true));
				}

				// Same sequence on the same DATA variables as the Coopérateur block. It runs after
				// that block and overwrites TABLENAME and FILE.
				if (IsExistingFile(locals[SlotArguments], "fileMetayage", engine))
				{
					SetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME", engine), "Value", "Métayage", engine);
					SetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.FILE", engine), "Value", GetMember(locals[SlotArguments], "fileMetayage", engine), engine);
					SetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT", engine), "Value", true, engine);
					if (JSConvert.ToBoolean(GetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", engine), "Value", engine), true))
						return string.Concat("Importation des métayages : ", JSConvert.ToString(GetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR", engine), "Value", engine), true));
				}

				// The parcel import needs an existing fileParcelle, whether or not the purge ran.
				if (IsExistingFile(locals[SlotArguments], "fileParcelle", engine))
				{
					// Builds the path of a per-client import variable from the CAVES variable's
					// name, the Poste.Client value and ".Import.Parcelle". For example, a CAVES
					// name X and a client value 3 give "X.3.Import.Parcelle".
					string cavesName = JSConvert.ToString(GetMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.CAVES", engine), "Name", engine), true);
					object poste = GetMember(GetMember(GetMember(edv, "Veldetec", engine), "System", engine), "Poste", engine);
					object posteClient = GetMember(GetMember(poste, "Client", engine), "Value", engine);
					locals[SlotPath] = string.Concat(cavesName, ".", JSConvert.ToString(posteClient, true), ".Import.Parcelle");
					// The path is kept in its frame slot and looked up through the same edvar
					// helper as the fixed names.
					locals[SlotVarImport] = CallEdvar(locals, locals[SlotPath], engine);
					// If the lookup yields a null-like value, the parcel file is skipped without
					// an error and the step goes on to STEPDONE.
					if (!Equality.JScriptEquals(locals[SlotVarImport], DBNull.Value))
					{
						// Builds a plain script object {file: fileParcelle}. It is passed,
						// together with the current client, as the arguments of the import
						// variable's Where.
						JSObject parameters = engine.GetOriginalObjectConstructor().ConstructObject();
						parameters.SetMemberValue2("file", GetMember(locals[SlotArguments], "fileParcelle", engine));
						locals[SlotResult] = CallMember(locals[SlotVarImport], "Where", new object[] { parameters, locals[SlotClient] }, engine);
						// A truthy result from that Where is treated as error text. It is stored
						// in edvInfo prefixed with me's name, and returned prefixed with the
						// import variable's name.
						if (JSConvert.ToBoolean(locals[SlotResult], true))
						{
							edvInfo = string.Concat(me.Name, " : ", JSConvert.ToString(locals[SlotResult], true));
							return string.Concat("Erreur d'importation dans ", JSConvert.ToString(GetMember(locals[SlotVarImport], "Name", engine), true), " : ", JSConvert.ToString(locals[SlotResult], true));
						}
					}
				}

				// Reached only when no check or import failed. STEPDONE's Where receives this
				// step's sender and client, and its return value is ignored.
				CallMember(CallEdvar(locals, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE", engine), "Where", new object[] { locals[SlotSender], locals[SlotClient] }, engine);

				// Reads back whatever buffer the echo helpers left in the frame.
				StringBuilder echoCode = (StringBuilder)locals[SlotEchoCode];
				// Returns the buffer's text only if one was created; otherwise the step ends with
				// DBNull.Value.
				if (!Equality.JScriptEquals(echoCode, DBNull.Value))
					return echoCode.ToString();
				return DBNull.Value;
			}
			finally
			{
				// Removes the frame pushed at the start of Where.
				engine.PopScriptObject();
			}
		}

		/// <summary>
		/// Appends expr as text to the echo buffer in slot SlotEchoCode of the enclosing Where
		/// frame. Booleans become "true" or "false", undefined and null-like values become empty,
		/// and other values go through ToString. The builder is created on first use and written
		/// back to the parent slot, so later calls keep appending to it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object _this, VsaEngine _engine, object expr, bool newLine)
		{
			// The parent of Echo's own frame is Where's frame, which holds the buffer.
			StackFrame outer = (StackFrame)_engine.ScriptObjectStackTop().GetParent();
			StringBuilder echoCode = (StringBuilder)outer.localVars[SlotEchoCode];
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = JSConvert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallMember(expr, "ToString", new object[0], _engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMember(expr, "ToString", new object[0], _engine);
					break;
			}
			if (Equality.JScriptEquals(echoCode, DBNull.Value))
				echoCode = new StringBuilder();
			// With newLine true a line terminator follows the text. For example, echo("a", true)
			// followed by echo("b", false) leaves "a", a newline, then "b".
			if (newLine)
				echoCode.AppendLine(JSConvert.ToString(expr, true));
			else
				echoCode.Append(expr);
			((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars[SlotEchoCode] = echoCode;
		}

		/// <summary>
		/// Evaluates pvar with edvServer.edvcode and passes the result to the echo function stored
		/// in the parent frame, so the text lands in the same buffer. A non-null args is wrapped in
		/// a new EDVJSData; otherwise the step's own edvJSData is reused. This method returns only
		/// null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object _this, VsaEngine _engine, object pvar, object args)
		{
			object[] outer = ((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outer[SlotClient];
			EDVJSData edvJSData = (EDVJSData)outer[SlotJSData];
			ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(outer[SlotEcho], _engine);
			object code = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			LateBinding.CallValue(((IActivationObject)_engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { code }, false, false, _engine);
			return null;
		}

		/// <summary>
		/// Reads the variable named pvarlink, takes its value's text as another variable name and
		/// echoes edvcode of that name. psubvar is appended only when it is truthy and the name
		/// does not already end with it. For example, link value "A.B" with psubvar ".C" gives
		/// "A.B.C", while psubvar ".B" leaves "A.B".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object _this, VsaEngine _engine, string pvarlink, string psubvar)
		{
			object[] outer = ((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outer[SlotClient];
			EDVJSData edvJSData = (EDVJSData)outer[SlotJSData];
			ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(outer[SlotEcho], _engine);
			object varName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], _engine);
			if ((bool)JSConvert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				if (!JSConvert.ToBoolean(CallMember(varName, "EndsWith", new object[] { psubvar }, _engine), true))
					varName = Plus.DoOp(JSConvert.ToString(varName, true), psubvar);
			}
			LateBinding.CallValue(((IActivationObject)_engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, _engine);
		}

		/// <summary>
		/// Like EdvEchoCodeLinked, but it returns edvcode's result and always appends psubvar, even
		/// when the name already ends with it. string.Concat treats a null psubvar as empty, so the
		/// name is then used unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object _this, VsaEngine _engine, string pvarlink, string psubvar)
		{
			object[] outer = ((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outer[SlotClient];
			EDVJSData edvJSData = (EDVJSData)outer[SlotJSData];
			object linkedName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], _engine);
			return edvServer.edvcode(string.Concat(JSConvert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// With a non-null sender, the name is resolved through the sender's indexer. Otherwise it
		/// is resolved through edvServer.edvar with the step's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Edvar(object _this, VsaEngine _engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = ((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outer[SlotClient];
			EDVJSData edvJSData = (EDVJSData)outer[SlotJSData];
			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Two-step lookup: the value of the variable named varLinkName, as text, names the
		/// variable that is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvarLinked(object _this, VsaEngine _engine, string varLinkName)
		{
			object[] outer = ((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outer[SlotClient];
			EDVJSData edvJSData = (EDVJSData)outer[SlotJSData];
			object linkedName = CallMember(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0], _engine);
			return edvServer.edvar(JSConvert.ToString(linkedName, true), edvClient, edvJSData);
		}

		/// <summary>
		/// Returns the Value of the named variable, resolved with the step's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object _this, VsaEngine _engine, string varName)
		{
			object[] outer = ((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outer[SlotClient];
			EDVJSData edvJSData = (EDVJSData)outer[SlotJSData];
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, but DBNull.Value when its runtime type is
		/// an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object _this, VsaEngine _engine, string varName)
		{
			object[] outer = ((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outer[SlotClient];
			EDVJSData edvJSData = (EDVJSData)outer[SlotJSData];
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object valueType = CallMember(value, "GetType", new object[0], _engine);
			if (JSConvert.ToBoolean(GetMember(valueType, "IsArray", _engine), true))
				return DBNull.Value;
			return value;
		}

		/// <summary>
		/// Same resolution rule as Edvar, returning only the variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object _this, VsaEngine _engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = ((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outer[SlotClient];
			EDVJSData edvJSData = (EDVJSData)outer[SlotJSData];
			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Without newName, returns Variable.FromModel(source) directly. With a name, the step's
		/// client clones that result under newName.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object _this, VsaEngine _engine, object source, string newName)
		{
			Client edvClient = (Client)((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars[SlotClient];
			if (newName == null)
				return Variable.FromModel(source);
			return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Like EdvEchoCode but returns edvcode's result instead of echoing it. A non-null args
		/// replaces the step's data with a new EDVJSData.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object _this, VsaEngine _engine, object pvar, object args)
		{
			object[] outer = ((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outer[SlotClient];
			EDVJSData edvJSData = (EDVJSData)outer[SlotJSData];
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Loops while EDVDebug.Pause returns text to evaluate. Each text is evaluated and its
		/// result becomes localValues for the next Pause call; an exception yields "Error : " plus
		/// its text instead. The debug id comes from edvJSData, or 0 when there is none, and a
		/// null-like thisObject falls back to _this.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object _this, VsaEngine _engine, int line, object localValues, object thisObject)
		{
			object exceptionValue = null, returnValue = null;
			EDVJSData edvJSData = (EDVJSData)((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars[SlotJSData];
			string toEval;
			while ((toEval = EDVDebug.Pause(
				!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : _this)) != null)
			{
				try
				{
					((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars[SlotJSData] = edvJSData;
					// Writes the current locals into this function's frame so that code run by the
					// evaluation can read them.
					StoreDebugLocals(((StackFrame)_engine.ScriptObjectStackTop()).localVars, line, localValues, thisObject, toEval, exceptionValue, returnValue, edvJSData);
					object evaluated = Eval.JScriptEvaluate(toEval, _engine);
					// Reads edvJSData and the other locals back after the evaluation, so changes
					// the evaluated code made to the frame carry into the next Pause call.
					edvJSData = (EDVJSData)((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars[SlotJSData];
					object[] frame = ((StackFrame)_engine.ScriptObjectStackTop()).localVars;
					line = (int)JSConvert.Coerce2(frame[0], TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = JSConvert.ToString(frame[3], true);
					exceptionValue = frame[4];
					returnValue = frame[5];
					edvJSData = (EDVJSData)frame[6];
					// The evaluation result overrides the localValues just read back from slot 1.
					localValues = evaluated;
				}
				catch (Exception e)
				{
					// The exception value is kept in slot 4 at the next store, and its text is
					// sent to the next Pause call.
					exceptionValue = Try.JScriptExceptionValue(e, _engine);
					localValues = string.Concat("Error : ", JSConvert.ToString(exceptionValue, true));
				}
			}
			((StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars[SlotJSData] = edvJSData;
			// Final store of the locals once Pause returns null.
			StoreDebugLocals(((StackFrame)_engine.ScriptObjectStackTop()).localVars, line, localValues, thisObject, toEval, exceptionValue, returnValue, edvJSData);
		}

		/// <summary>
		/// Writes the seven locals in the slot order declared for edvDebugPause: line, localValues,
		/// thisObject, toEval, the slot named msg:613, return value, then edvJSData.
		/// </summary>
		private static void StoreDebugLocals(object[] frame, int line, object localValues, object thisObject, string toEval, object exceptionValue, object returnValue, EDVJSData edvJSData)
		{
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = exceptionValue;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}

		/// <summary>
		/// Binds a local name and its type to a fixed slot index in a frame.
		/// </summary>
		private static JSLocalField Field(string name, Type type, int slot)
		{
			return new JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Every helper is declared against this class's type handle, so each methodName must be a
		/// static method of this class. mustSaveStackLocals is passed through unchanged.
		/// </summary>
		private static ScriptFunction Declare(VsaEngine engine, string name, string methodName, string[] parameters, JSLocalField[] fields, bool mustSaveStackLocals, string text)
		{
			return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
		}

		/// <summary>
		/// Calls the edvar function held in SlotEdvar of the given locals with a single name
		/// argument, using the default this object of the current top frame.
		/// </summary>
		private static object CallEdvar(object[] locals, object varName, VsaEngine engine)
		{
			return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[SlotEdvar], new object[] { varName }, false, false, engine);
		}

		/// <summary>
		/// Runs one SQL statement through edv.Veldetec.cx().execute. cx() is called again for each
		/// statement, and the result of execute is ignored.
		/// </summary>
		private static void Execute(string sql, VsaEngine engine)
		{
			object connection = CallMember(GetMember(edv, "Veldetec", engine), "cx", new object[0], engine);
			CallMember(connection, "execute", new object[] { sql }, engine);
		}

		/// <summary>
		/// True only when the named member is truthy and its text names an existing file.
		/// File.Exists returns false rather than throwing on an invalid or inaccessible path, so
		/// such a path just skips its import.
		/// </summary>
		private static bool IsExistingFile(object arguments, string name, VsaEngine engine)
		{
			return JSConvert.ToBoolean(GetMember(arguments, name, engine), true)
				&& System.IO.File.Exists(JSConvert.ToString(GetMember(arguments, name, engine), true));
		}

		/// <summary>
		/// Reads a member by name through late binding. The target is first converted to a script
		/// object.
		/// </summary>
		private static object GetMember(object target, string name, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Assigns a member by name through late binding, as used for the Value of the DATA
		/// variables.
		/// </summary>
		private static void SetMember(object target, string name, object value, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Calls a method by name through late binding with the given arguments and returns its
		/// result.
		/// </summary>
		private static object CallMember(object target, string name, object[] args, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}
	}
}
