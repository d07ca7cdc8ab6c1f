/*
 * Builds an HTML table of the key/value rows found under one section of a data variable and
 * returns the markup as a string. Where pushes a JScript stack frame whose numbered slots hold the
 * client, the request data, an output buffer and a set of helper ScriptFunction objects. The
 * static nested helpers below reach those values by reading the parent frame's slots by index, so
 * the slot order is state shared by the whole class. All markup passes through echo, which appends
 * to a StringBuilder kept in slot 3, and Where reads that slot back at the end to get its result.
 * The private late-binding helpers at the bottom carry out the dynamic calls, member reads and
 * index lookups that the script logic needs.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using System.Data;
	using System.Collections;
	using System.Text;

	[Serializable()] public class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text of the Where body; the C# in Where follows it statement by statement, so a
		/// change to the rendered markup has to be made in both places or they drift apart.
		/// </summary>
		public static new object _edvjsc_source = "var section = arguments ? arguments.section : \".\";\r" +
			"\necho(\"<table name=\\\"\");\r" +
			"\necho(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA\").Name);\r" +
			"\necho(\"&edvArgs.section=\");\r" +
			"\necho(edvTools.EscapeHtml(section));\r" +
			"\necho(\"\\\" class=\\\"EDVDataTable editable\\\"\\r\\n\\tsection=\\\"\");\r" +
			"\necho(edvTools.EscapeHtml(section));\r" +
			"\necho(\"\\\">\\r\\n<thead><tr>\\r\\n\\t<th name=\\\"Enabled\\\"></th>\\r\\n\\t<th name=\\\"Key\\\" pk=\\\"1\\\">Clé</th>\\r\\n\\t<th name=\\\"Value\\\">Valeur</th>\\r\\n\\t<th name=\\\"Title\\\" datatype=\\\"String\\\">Titre</th>\\r\\n\\t<th name=\\\"Description\\\" datatype=\\\"Text\\\">Commentaires</th>\\r\\n\\t<th name=\\\"DefaultValue\\\">Valeur par défaut</th>\\r\\n\\t<th name=\\\"Values\\\" datatype=\\\"Text\\\">Valeurs</th>\\r\\n</tr></thead>\\r\\n<tbody>\");\r" +
			"\n\r" +
			"\n\r" +
			"\nvar jso = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.JSO\").Where();\r" +
			"\n\r" +
			"\nvar rows;\r" +
			"\nif(!(rows = jso[section]))\r" +
			"\n\treturn(\"\");\r" +
			"\nfor(var key in rows){\r" +
			"\n\tvar lRow = rows[key];\r" +
			"\n\tvar comments = lRow.IsNull(\"Comments\") || !lRow[\"Comments\"] ? \"\" : lRow[\"Comments\"];\r" +
			"\n\tif(!lRow.IsNull(\"Description\") && lRow[\"Description\"])\r" +
			"\n\t\tif(comments)\r" +
			"\n\t\t\tcomments += \"\\r\\n\" + lRow[\"Description\"];\r" +
			"\n\t\telse\r" +
			"\n\t\t\tcomments = lRow[\"Description\"];\r" +
			"\necho(\"<tr\");\r" +
			"\necho(!lRow[\"Enabled\"] ? \" class=\\\"disabled\\\"\" : \"\");\r" +
			"\necho(\" key=\\\"\");\r" +
			"\necho(edvTools.EscapeHtml(lRow[\"Key\"]));\r" +
			"\necho(\"\\\">\\r\\n\\t<th/>\\r\\n\\t<td><span class=\\\"edvicon imgEDVType\");\r" +
			"\necho(lRow.IsNull(\"DataType\") ? \"\" : edvTools.EscapeHtml(lRow[\"DataType\"]));\r" +
			"\necho(\"\\\">\");\r" +
			"\necho(edvTools.EscapeHtml(lRow[\"Key\"]));\r" +
			"\necho(\"</span></td>\\r\\n\\t<td class=\\\"col-Value\\\">\");\r" +
			"\necho(lRow.IsNull(\"Value\") ? \"\" : edvTools.EscapeHtml(lRow[\"Value\"]));\r" +
			"\necho(\"</td>\\r\\n\\t<td>\");\r" +
			"\necho(lRow.IsNull(\"Title\") ? \"\" : edvTools.EscapeHtml(lRow[\"Title\"]));\r" +
			"\necho(\"</td>\\r\\n\\t<td>\");\r" +
			"\necho(edvTools.EscapeHtml(comments.Replace(\"\\r\\n\", \"<br/>\")));\r" +
			"\necho(\"</td>\\r\\n\\t<td>\");\r" +
			"\necho(lRow.IsNull(\"DefaultValue\") ? \"\" : edvTools.EscapeHtml(lRow[\"DefaultValue\"]));\r" +
			"\necho(\"</td>\\r\\n\\t<td>\");\r" +
			"\necho(lRow.IsNull(\"Values\") ? \"\" : edvTools.EscapeHtml(lRow[\"Values\"]).Replace(\"\\r\\n\", \"<br/>\"));\r" +
			"\necho(\"</td>\\r\\n\\t</tr>\");\r" +
			"\n}\r" +
			"\necho(\"</tbody></table>\\r\\n\\r\\n\");";
		/// <summary>
		/// Declared with new, like the two static fields beside it, so it hides the base class
		/// member of the same name instead of overriding it.
		/// </summary>
		public new const double _edvjsc_time = 1.8331867016655864E21;
		public static new int _edvjsc_line = 37311;

		/// <summary>
		/// Attaches this script object to the parent of v: the parent becomes me, and its jscObject
		/// points back here.
		/// </summary>
		public __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE(EDVServer.Variable v, EDVServer.Client edvClient) : base()
		{
			// If the parent compares equal to DBNull under JScript equality, the constructor
			// returns without registering itself, and jscObject on that parent stays unchanged.
			if (Equality.JScriptEquals(this.me = (EDVServer.Variable)(((IVariable)(v)).Parent), global::System.DBNull.Value)) return;
			this.me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame matters because the nested helpers find edvClient, edvJSData, echo and the
		/// buffer through the frame this method pushes.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDVServer.Client edvClient, EDVServer.Variable edvSender, EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object returnValue = null;
			// The slot indexes in this list are fixed by position: the helpers read slot 0 for the
			// client, 2 for the request data, 3 for the output buffer and 4 for echo. Inserting or
			// reordering an entry here breaks every helper that reads by index.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField [] {
				new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
				new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
				new JSLocalField("session", typeof(System.Object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
				new JSLocalField("section", typeof(System.Object).TypeHandle, 18),
				new JSLocalField("jso", typeof(System.Object).TypeHandle, 19),
				new JSLocalField("rows", typeof(System.Object).TypeHandle, 20),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 21),
				new JSLocalField("key", typeof(System.Object).TypeHandle, 22),
				new JSLocalField("lRow", typeof(System.Object).TypeHandle, 23),
				new JSLocalField("comments", typeof(System.Object).TypeHandle, 24),
				}, engine);
			// The finally block pops the frame even when rendering throws; otherwise the engine's
			// scope stack would keep a stale frame and later nested lookups would read the wrong
			// locals.
			try
			{
				// Stays null in this method; echo creates the builder and stores it only in frame
				// slot 3, which is why the result is read back from the frame at the end.
				StringBuilder _echocode = null;
				// Each helper is a ScriptFunction bound to the static method of the same name
				// below, with its script text and the frame slots it closes over; echo's list
				// includes _echocode so it can update the shared buffer.
				ScriptFunction echo = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "echo", "echo", new System.String[] {
					"expr",
					"newLine",
					}, new JSLocalField [] {
					new JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
					new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
					}, false, false,
					@"function echo(expr, newLine : Boolean) : void {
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
			}",
					null, engine));
				// Runs a variable's code and echoes the result; its own frame is built from the
				// listed fields while the values it uses come from the parent frame.
				ScriptFunction edvechocode = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvechocode", "edvechocode", new System.String[] {
					"pvar",
					"args",
					}, new JSLocalField [] {
					new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 5),
					}, false, false,
					@"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}",
					null, engine));
				// Resolves a link variable to a target name, adds a suffix when needed, then runs
				// and echoes that target's code.
				ScriptFunction edvechocodelinked = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new System.String[] {
					"pvarlink",
					"psubvar",
					}, new JSLocalField [] {
					new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5),
					}, false, false,
					@"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}",
					null, engine));
				ScriptFunction edvcodelinked = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {
					"pvarlink",
					"psubvar",
					}, new JSLocalField [] {
					new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4),
					}, false, false,
					@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",
					null, engine));
				// Lookup helper: resolves relative to a sender variable when one is given, else
				// through the server with the current client and request data.
				ScriptFunction edvar = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvar", "edvar", new System.String[] {
					"varName",
					"edvSender",
					}, new JSLocalField [] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4),
					}, false, false,
					@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}",
					null, engine));
				ScriptFunction edvarlinked = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {
					"varLinkName",
					}, new JSLocalField [] {
					new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3),
					}, false, false,
					@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",
					null, engine));
				ScriptFunction edvarvalue = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {
					"varName",
					}, new JSLocalField [] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3),
					}, false, false,
					@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}",
					null, engine));
				// Reads the serialized value of a variable, but hides array values from the
				// caller.
				ScriptFunction edvarvalueserialized = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {
					"varName",
					}, new JSLocalField [] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4),
					}, false, false,
					@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",
					null, engine));
				ScriptFunction edvarname = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvarname", "edvarname", new System.String[] {
					"varName",
					"edvSender",
					}, new JSLocalField [] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4),
					}, false, false,
					@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}",
					null, engine));
				ScriptFunction edvnew = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvnew", "edvnew", new System.String[] {
					"source",
					"newName",
					}, new JSLocalField [] {
					new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
					new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
					}, false, false,
					@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}",
					null, engine));
				ScriptFunction edvcode = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvcode", "edvcode", new System.String[] {
					"pvar",
					"args",
					}, new JSLocalField [] {
					new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4),
					}, false, false,
					@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}",
					null, engine));
				// Debug hook; the true flag here gives it its own stack frame, which the C# body
				// below fills and reads so that evaluated code can see and change its locals.
				ScriptFunction edvDebugPause = (FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_LIST__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {
					"line",
					"localValues",
					"thisObject",
					}, new JSLocalField [] {
					new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
					new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
					new JSLocalField("msg:497", typeof(System.Object).TypeHandle, 4),
					new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 6),
					}, true, false,
					@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",
					null, engine));

				// session is the client's script object, or null when the client is null-like.
				object session = Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? null : (object)edvClient.jsObject;
				// arguments is null when there is no request data, which makes section fall back
				// below.
				object arguments = Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? null : (object)edvJSData.Arguments;
				// A falsy arguments object selects "." as the section. Otherwise its section
				// member is used as given, even if missing or empty.
				object section = Microsoft.JScript.Convert.ToBoolean(arguments, true) ? GetMember(engine, arguments, "section") : ".";

				// Locals must be copied into the frame before the first echo call, since echo and
				// every other helper read these slots from the parent frame rather than from C#
				// variables.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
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
				locals[18] = section;

				// The name attribute joins the data variable's Name and the section as a
				// query-style suffix; with Name "D" and section "S" it reads
				// name="D&edvArgs.section=S".
				CallFunction(engine, echo, "<table name=\"");
				CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA"), "Name"));
				CallFunction(engine, echo, "&edvArgs.section=");
				CallFunction(engine, echo, edvTools.EscapeHtml(section));
				CallFunction(engine, echo, "\" class=\"EDVDataTable editable\"\r\n\tsection=\"");
				CallFunction(engine, echo, edvTools.EscapeHtml(section));
				// Column headers carry name attributes matching the row fields read below, and Key
				// is flagged with pk="1".
				CallFunction(engine, echo, "\">\r\n<thead><tr>\r\n\t<th name=\"Enabled\"></th>\r\n\t<th name=\"Key\" pk=\"1\">Clé</th>\r\n\t<th name=\"Value\">Valeur</th>\r\n\t<th name=\"Title\" datatype=\"String\">Titre</th>\r\n\t<th name=\"Description\" datatype=\"Text\">Commentaires</th>\r\n\t<th name=\"DefaultValue\">Valeur par défaut</th>\r\n\t<th name=\"Values\" datatype=\"Text\">Valeurs</th>\r\n</tr></thead>\r\n<tbody>");

				// Calls Where on the JSO variable under the same data path; the result is indexed
				// by section name to reach the rows.
				object jso = CallMethod(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA.JSO"), "Where");
				locals[19] = jso;

				// rows is jso[section]; for section "S" this is the member named "S" of the object
				// returned by Where.
				object rows = GetItem(engine, jso, section);
				locals[20] = rows;
				// When the section has no rows, the method returns "" at once: the header already
				// in the buffer is dropped, so the caller gets an empty string, not an empty
				// table.
				if (!Microsoft.JScript.Convert.ToBoolean(rows, true))
				{
					returnValue = "";
					locals[21] = returnValue;
					return returnValue;
				}

				// Same order as a JScript for-in over rows; each key is a member name and the row
				// is fetched by indexing rows with it.
				IEnumerator keys = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
				while (keys.MoveNext())
				{
					object key = keys.Current;
					locals[22] = key;
					object lRow = GetItem(engine, rows, key);
					locals[23] = lRow;
					// Comments is used only when the row field is not null and is truthy;
					// otherwise the cell starts from an empty string.
					object comments = (!Microsoft.JScript.Convert.ToBoolean(CallMethod(engine, lRow, "IsNull", "Comments"), true) && Microsoft.JScript.Convert.ToBoolean(GetItem(engine, lRow, "Comments"), true) ? GetItem(engine, lRow, "Comments") : "");

					// A truthy Description is appended after Comments on a new line, or used
					// alone. With Comments "a" and Description "b" the result is "a\r\nb"; with no
					// comments it is just "b".
					if (!Microsoft.JScript.Convert.ToBoolean(CallMethod(engine, lRow, "IsNull", "Description"), true) && Microsoft.JScript.Convert.ToBoolean(GetItem(engine, lRow, "Description"), true))
					{
						if (Microsoft.JScript.Convert.ToBoolean(comments, true))
						{
							comments = Microsoft.JScript.Convert.ToString(comments, true) + "\r\n" + Microsoft.JScript.Convert.ToString(GetItem(engine, lRow, "Description"), true);
						}
						else
						{
							comments = GetItem(engine, lRow, "Description");
						}
					}
					// Stored in the frame so debug evaluation and the helpers see the current
					// value, like the other per-row locals.
					locals[24] = comments;

					CallFunction(engine, echo, "<tr");
					// A falsy Enabled value, including null, marks the row with the disabled
					// class.
					CallFunction(engine, echo, (!Microsoft.JScript.Convert.ToBoolean(GetItem(engine, lRow, "Enabled"), true) ? " class=\"disabled\"" : ""));
					CallFunction(engine, echo, " key=\"");
					// The escaped Key goes into the row's key attribute and again as the visible
					// label in the first data cell.
					CallFunction(engine, echo, edvTools.EscapeHtml(GetItem(engine, lRow, "Key")));
					// An empty header cell starts each row to line up with the unnamed Enabled
					// column in the header.
					CallFunction(engine, echo, "\">\r\n\t<th/>\r\n\t<td><span class=\"edvicon imgEDVType");
					// DataType is appended straight onto the class name: DataType "Int" gives
					// class "edvicon imgEDVTypeInt", and a null DataType leaves plain
					// "imgEDVType".
					CallFunction(engine, echo, (Microsoft.JScript.Convert.ToBoolean(CallMethod(engine, lRow, "IsNull", "DataType"), true) ? "" : edvTools.EscapeHtml(GetItem(engine, lRow, "DataType"))));
					CallFunction(engine, echo, "\">");
					CallFunction(engine, echo, edvTools.EscapeHtml(GetItem(engine, lRow, "Key")));
					CallFunction(engine, echo, "</span></td>\r\n\t<td class=\"col-Value\">");
					// Null fields render as empty cells instead of the text of a null value; the
					// same test is applied to Title, DefaultValue and Values.
					CallFunction(engine, echo, (Microsoft.JScript.Convert.ToBoolean(CallMethod(engine, lRow, "IsNull", "Value"), true) ? "" : edvTools.EscapeHtml(GetItem(engine, lRow, "Value"))));
					CallFunction(engine, echo, "</td>\r\n\t<td>");
					CallFunction(engine, echo, (Microsoft.JScript.Convert.ToBoolean(CallMethod(engine, lRow, "IsNull", "Title"), true) ? "" : edvTools.EscapeHtml(GetItem(engine, lRow, "Title"))));
					CallFunction(engine, echo, "</td>\r\n\t<td>");
					CallFunction(engine, echo, edvTools.EscapeHtml(CallMethod(engine, comments, "Replace", "\r\n", "<br/>")));
					CallFunction(engine, echo, "</td>\r\n\t<td>");
					CallFunction(engine, echo, (Microsoft.JScript.Convert.ToBoolean(CallMethod(engine, lRow, "IsNull", "DefaultValue"), true) ? "" : edvTools.EscapeHtml(GetItem(engine, lRow, "DefaultValue"))));
					CallFunction(engine, echo, "</td>\r\n\t<td>");
					// Values is escaped first and its CRLF breaks are then turned into <br/>, so
					// "a\r\nb" is rendered as two lines.
					CallFunction(engine, echo, (Microsoft.JScript.Convert.ToBoolean(CallMethod(engine, lRow, "IsNull", "Values"), true) ? "" : edvTools.EscapeHtml(GetItem(engine, lRow, "Values")).Replace("\r\n", "<br/>")));
					CallFunction(engine, echo, "</td>\r\n\t</tr>");
				}

				// Only reached when the section had rows, so the closing tags are written only for
				// a table that got at least the header.
				CallFunction(engine, echo, "</tbody></table>\r\n\r\n");

				// Picks up the builder that echo created and stored in slot 3; the C# local from
				// the top of the method is still null.
				_echocode = (StringBuilder)locals[3];
				// A builder that is still null-like, meaning echo was never called, gives DBNull
				// instead of a string.
				if (!Equality.JScriptEquals(_echocode, global::System.DBNull.Value))
				{
					returnValue = _echocode.ToString();
				}
				else
				{
					returnValue = global::System.DBNull.Value;
				}
				// Kept in the frame's return-value slot as well, matching the early return path.
				locals[21] = returnValue;
			}
			finally
			{
				// Pairs with PushStackFrameForMethod above; each pushed frame is removed exactly
				// once.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object scriptThis, VsaEngine engine, System.Object expr, System.Boolean newLine)
		{
			// The buffer lives in the caller's frame, not in echo's own, so every echo call made
			// during one Where call appends to the same builder.
			StringBuilder _echocode = (StringBuilder)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3];
			// Converts expr to text by its JScript type: booleans become "true" or "false",
			// undefined becomes "", and null-like values become "".
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string" : break;
				case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime" : expr = CallMethod(engine, expr, "ToString"); break;
				case "undefined" : expr = ""; break;
				// Other values, including numbers and objects, go through their own ToString; for
				// example 3 is appended as "3".
				default : expr = Equality.JScriptEquals(expr, global::System.DBNull.Value) ? "" : CallMethod(engine, expr, "ToString"); break;
			}
			// Created lazily on the first call, then written back to the caller's slot 3 so that
			// later calls and Where find the same builder.
			if (Equality.JScriptEquals(_echocode, global::System.DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			// With newLine true the text is followed by a line break; the calls in Where pass only
			// expr, so they append with no break.
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvechocode(object scriptThis, VsaEngine engine, System.Object pvar, System.Object args)
		{
			// Reads client and request data from the caller's frame, so this works only while
			// Where's frame is the parent of the current scope.
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			// Non-null args replace the current request data with a new EDVJSData for this call
			// only; null args reuse the caller's. The result is echoed, and null is returned.
			CallFunction(engine, echo, edvServer.edvcode(pvar, edvClient, args != null ? new EDVServer.EDVJSData(args) : edvJSData));
			return null;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object scriptThis, VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			// The link variable's Value, as text, names the target variable.
			object varName = CallMethod(engine, edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
			// The suffix is appended unless it is empty or already at the end: a value ".A.B" with
			// ".C" becomes ".A.B.C", while ".A.B.C" stays as it is.
			if (Microsoft.JScript.Convert.ToBoolean(psubvar, true) && !Microsoft.JScript.Convert.ToBoolean(CallMethod(engine, varName, "EndsWith", psubvar), true)) varName = Microsoft.JScript.Convert.ToString(varName, true) + psubvar;
			CallFunction(engine, echo, edvServer.edvcode(varName, edvClient, edvJSData));
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(object scriptThis, VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			// Unlike edvechocodelinked, the suffix is appended with no check; a null psubvar adds
			// nothing under C# string concatenation.
			return edvServer.edvcode(Microsoft.JScript.Convert.ToString(CallMethod(engine, edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString"), true) + psubvar, edvClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvar(object scriptThis, VsaEngine engine, System.String varName, EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			// A non-null sender resolves varName through the sender's indexer; only without one
			// does the lookup go to the server with the caller's client and request data.
			if (!Equality.JScriptEquals(edvSender, null)) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvarlinked(object scriptThis, VsaEngine engine, System.String varLinkName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			// Two lookups: the first variable's Value is read as a name, and that name is then
			// resolved as a second variable.
			return edvServer.edvar(Microsoft.JScript.Convert.ToString(CallMethod(engine, edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString"), true), edvClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(object scriptThis, VsaEngine engine, System.String varName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(object scriptThis, VsaEngine engine, System.String varName)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array values yield DBNull instead of the array; other serialized values are returned
			// as they are.
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, CallMethod(engine, value, "GetType"), "IsArray"), true))
				return global::System.DBNull.Value;
			return value;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(object scriptThis, VsaEngine engine, System.String varName, EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			// Same sender-or-server choice as edvar, but returns only the resolved variable's
			// Name.
			if (!Equality.JScriptEquals(edvSender, null)) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvnew(object scriptThis, VsaEngine engine, System.Object source, System.String newName)
		{
			// Only the client is taken from the caller's frame, since cloning needs it and the
			// request data does not take part.
			EDVServer.Client edvClient = (EDVServer.Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
			// Without a new name the model-built variable is returned as is; with one, the client
			// clones it under that name.
			if ((object)newName == null) return EDVServer.Variable.FromModel(source);
			return edvClient.Clone((IVariable)EDVServer.Variable.FromModel(source), newName);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(object scriptThis, VsaEngine engine, System.Object pvar, System.Object args)
		{
			object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			// Same rule as edvechocode for args, but returns the code result instead of echoing
			// it.
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVServer.EDVJSData(args) : edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object scriptThis, VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			// Request data comes from the caller's frame; when it is null-like the debug id passed
			// to Pause is 0.
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;
			object msg = null;
			object returnValue = null;
			object[] frame;
			// Each Pause call may return script text to evaluate; the loop keeps pausing until
			// Pause returns null. The last result is passed back as localValues, and thisObject
			// falls back to the script's this when it is null or DBNull.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : scriptThis)) != null)
			{
				try
				{
					((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					// The C# locals are written into this function's frame before evaluating, so
					// the evaluated text reads current values under their script names.
					frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					// Evaluated in the current engine scope, so it can read and assign the frame
					// slots just filled.
					object result = Eval.JScriptEvaluate(toEval, engine);
					// Reads everything back after evaluation, since the evaluated text may have
					// changed edvJSData in the parent frame or any local in this frame.
					edvJSData = (EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], global::System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = (EDVServer.EDVJSData)frame[6];
					// The evaluation result replaces localValues, which carries it to Pause on the
					// next turn of the loop.
					localValues = result;
				}
				catch (Exception exception)
				{
					// A failed evaluation does not end the loop; its message is sent back to Pause
					// as "Error : " plus the exception text.
					msg = Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// Final sync so the frame matches the C# locals after the loop, as the attribute's
			// HasStackFrame flag requires.
			frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = msg;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}

		/// <summary>
		/// Calls a script function late-bound, with the default this object of the current scope
		/// and args passed as positional arguments.
		/// </summary>
		private static object CallFunction(VsaEngine engine, ScriptFunction function, params object[] args)
		{
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, function, args, false, false, engine);
		}

		/// <summary>
		/// Calls a named method on target by late binding after converting it to a script object,
		/// so the same call works on strings, rows and host objects.
		/// </summary>
		private static object CallMethod(VsaEngine engine, object target, string name, params object[] args)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}

		/// <summary>
		/// Reads a named property; GetNonMissingValue turns a missing member into a value instead
		/// of a missing marker.
		/// </summary>
		private static object GetMember(VsaEngine engine, object target, string name)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Indexes target with a single key (the true flag marks bracket access), as rows[key] or
		/// lRow["Key"] do in the script.
		/// </summary>
		private static object GetItem(VsaEngine engine, object target, object index)
		{
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, target, new object[] { index }, false, true, engine);
		}
	}

}
