/*
 * Builds the HTML for an admin entry screen under .{VELDETEC}.ADMIN.SAISIE.CEPAGE. The screen has
 * a titled list of the rows of a data table, a link to create a new record, a detail area filled
 * by running the HTMLROW variable's code, and a link to another inner page. The constructor
 * attaches the instance to the parent of the variable it receives. Where pushes a JScript stack
 * frame, declares twelve nested script functions (echo, edvar, edvcode and their relatives) backed
 * by the static methods below, and stores them in the frame's slots together with the client,
 * sender and call data. Each of those static methods reaches the slots through EnclosingLocals,
 * and echo appends to a StringBuilder kept in slot 3, which Where returns as text at the end, so
 * slot indices must stay identical on both sides.
 */
using System;
using System.Collections;
using System.Text;
using System.Net;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Hides the base class member of the same name. The static constructor fills it with
		/// JScript text whose statements follow the same steps that Where carries out.
		/// </summary>
		new public static object _edvjsc_source;
		new public const double _edvjsc_time = 1.833186701665621E+21;
		new public static int _edvjsc_line;

		/// <summary>
		/// Runs once per type, before first use, and sets the hidden static fields.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE()
		{
			_edvjsc_source = "var _RootPath = edvSender.Domain;\r\n" +
			                 "edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN\").Value = true;\r\n" +
			                 "echo(\"<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\n" +
			                 "echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TITRE\").Value);\r\n" +
			                 "echo(\"</legend></fieldset></form>\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edvroot=\\\"\");\r\n" +
			                 "echo(_RootPath);\r\n" +
			                 "echo(\"\\\">\\r\\n\\t\");\r\n" +
			                 "var lnRow:int = 0;\r\n" +
			                 "\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE\").Rows)\r\n" +
			                 "\t{\r\n" +
			                 "echo(\"<li name=\\\"\");\r\n" +
			                 "echo(System.Net.WebUtility.HtmlEncode(String(lRow[\"Id\"])));\r\n" +
			                 "echo(\"\\\" \");\r\n" +
			                 "echo(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\n" +
			                 "echo(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\n" +
			                 "echo(System.Net.WebUtility.HtmlEncode(lRow[\"Id\"] + \" - \" + lRow[\"Designation\"]));\r\n" +
			                 "echo(\"</li>\\r\\n\\t\");\r\n" +
			                 "}\r\n" +
			                 "echo(\"\\r\\n\\t</ul>\\r\\n\\t<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\\r\\n\\tCréer un nouvel enregistrement\\r\\n\\t</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\n" +
			                 "echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.HTMLROW\").Name);\r\n" +
			                 "echo(\"\\\" >\\r\\n\\t\");\r" +
			                 "(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.HTMLROW\"));\r\n" +
			                 "echo(\"\\r\\n\\t</div>\\r\\n\\t<br>\\r\\n\\t<br>\\r\\n\\t&nbsp;&nbsp;<a href=\\\"#\\\" class=\\\"cepageselection edvicon edvimgEdit\\\" onclick=\\\"edvGetHTML('PageInner', '\");\r\n" +
			                 "echo(edvar(\".{VELDETEC}.ADMIN\").Name);\r\n" +
			                 "echo(\".Inner.@=Saisie.CepageSelection');\\\">Association Cépage/Appellation</a>\\r\\n\\t<br>\\r\\n</div>\\r\\n\\r\\n\");\r\n" +
			                 "edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW\").Value=false;\r\n" +
			                 "echo(\"\\r\\n\\r\\n\\r\\n\");";
			_edvjsc_line = 30979;
		}

		private void InitializeInstance()
		{
		}

		/// <summary>
		/// Registers this instance on the parent of the given variable, not on the variable itself,
		/// by setting that parent's jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			InitializeInstance();
			// The parent is read before any check. The cast into the inherited field happens even
			// when the parent is null.
			IVariable parent = variable.Parent;
			me = (EDV.EDVServer.Variable)parent;
			// The loose JScript equality matches both a C# null and DBNull.Value, so a variable
			// without a parent leaves nothing registered.
			if (Equality.JScriptEquals(parent, DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Produces the screen's HTML and returns it as a string, or DBNull.Value if nothing was
		/// echoed. All output goes through the nested echo function into slot 3 of the frame pushed
		/// here. A row is marked selected when its Id equals ROW.ID. For example, a row with Id 12
		/// and Designation Merlot gives an li named 12 whose text is "12 - Merlot".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object result = null;
			// Declares the 22 slots of this method's frame. Slot 0 holds the client, 2 the call
			// data, 3 the echo buffer and 4 the echo function; the static methods read these
			// positions by number.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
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
				new JSLocalField("session", typeof(object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(object).TypeHandle, 17),
				new JSLocalField("_RootPath", typeof(string).TypeHandle, 18),
				new JSLocalField("lnRow", typeof(int).TypeHandle, 19),
				new JSLocalField("lRow", typeof(object).TypeHandle, 20),
				new JSLocalField("return value", typeof(object).TypeHandle, 21)
			}, engine);
			// Everything after the push runs inside try, so the finally below always pops the
			// frame, even when a lookup or a nested call throws.
			try
			{
				// Creates the script function echo, bound to the static Echo method. The name list
				// and the text describe its two parameters, and _echocode is listed among its
				// locals.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] {
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n" +
				"\t\t\t\tswitch(typeof(expr)){\r\n" +
				"\t\t\t\t\tcase \"string\" : break;\r\n" +
				"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
				"\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
				"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
				"\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
				"\t\t\t\t}\r\n" +
				"\t\t\t\tif (_echocode == null)\r\n" +
				"\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
				"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
				"\t\t\t\telse _echocode.Append(expr);\r\n" +
				"\t\t\t}", null, engine);
				// edvechocode runs another variable's code and echoes the result, so that output
				// lands in the same buffer as this page's own text.
				ScriptFunction edvEchoCode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n" +
				"\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
				"\t\t\t}", null, engine);
				// edvechocodelinked uses a variable's value as the name of the variable whose code
				// is run, optionally completing that name with a suffix.
				ScriptFunction edvEchoCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
				"\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
				"\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
				"\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
				"\t\t\t}", null, engine);
				ScriptFunction edvCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
				"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, engine);
				// edvar is the general variable lookup used by most of the steps below. It looks
				// up relative to edvSender when one is given, and through the server otherwise.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
				"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, engine);
				ScriptFunction edvarLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
				"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, engine);
				ScriptFunction edvarValue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
				"\t\t\t}", null, engine);
				ScriptFunction edvarValueSerialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
				"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
				"\t\t\t\tif (value.GetType().IsArray)\r\n" +
				"\t\t\t\t\treturn null;\r\n" +
				"\t\t\t\treturn value;\r\n" +
				"\t\t\t}", null, engine);
				ScriptFunction edvarName = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
				"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
				"\t\t\t}", null, engine);
				ScriptFunction edvNew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
				"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
				"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
				"\t\t\t}", null, engine);
				ScriptFunction edvCode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
				"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
				"\t\t\t}", null, engine);
				// edvDebugPause lets a debugger evaluate text inside the running page. Its
				// declaration passes true where the other functions pass false.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:415", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
				"\t\t\t\tvar toEval : String;\r\n" +
				"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
				"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
				"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
				"\t\t\t}", null, engine);

				// session and arguments fall back to null when no client or no call data was
				// supplied, so a missing client does not stop the page from building.
				object session = Equality.JScriptEquals(edvClient, DBNull.Value) ? null : edvClient.jsObject;
				object arguments = Equality.JScriptEquals(edvJSData, DBNull.Value) ? null : edvJSData.Arguments;
				// The sender's Domain is emitted below as the edvroot attribute of the list.
				string rootPath = edvSender.Domain;

				// The nested script functions share these slots with this method.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = null;
				locals[4] = echo;
				locals[5] = edvEchoCode;
				locals[6] = edvEchoCodeLinked;
				locals[7] = edvCodeLinked;
				locals[8] = edvar;
				locals[9] = edvarLinked;
				locals[10] = edvarValue;
				locals[11] = edvarValueSerialized;
				locals[12] = edvarName;
				locals[13] = edvNew;
				locals[14] = edvCode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = rootPath;
				// Slots 19 and 20 correspond to the script locals lnRow and lRow, and slot 21 to
				// the return value.
				locals[19] = 0;
				locals[20] = null;
				locals[21] = null;

				// DATATABLE.OPEN is set to true before the table's Rows member is read further
				// down.
				SetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN"), "Value", true, engine);
				CallFunction(engine, echo, "<form class=\"EDVVisual\"><fieldset><legend>");
				// The title is taken from the TITRE variable's Value and becomes the legend of an
				// otherwise empty fieldset.
				CallFunction(engine, echo, GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TITRE"), "Value", engine));
				CallFunction(engine, echo, "</legend></fieldset></form>\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\"");
				CallFunction(engine, echo, rootPath);
				CallFunction(engine, echo, "\">\r\n\t");

				// The rows are enumerated with JScript for-in semantics over whatever object Rows
				// returns. If Rows is empty, the ul is emitted with no li elements.
				object rows = GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE"), "Rows", engine);
				IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
				while (rowEnumerator.MoveNext())
				{
					object row = rowEnumerator.Current;
					// The current row is mirrored into frame slot 20, the lRow slot, for each
					// iteration.
					locals[20] = row;
					// The Id is converted to a string once. It feeds both the HTML-encoded name
					// attribute and the visible text.
					string id = Microsoft.JScript.Convert.ToString(GetItem(engine, row, "Id"), true);
					CallFunction(engine, echo, "<li name=\"");
					CallFunction(engine, echo, WebUtility.HtmlEncode(id));
					CallFunction(engine, echo, "\" ");
					object rowId = GetItem(engine, row, "Id");
					// ROW.ID is looked up again on every row and compared with JScript loose
					// equality, so a numeric Id can match a string value of the same digits.
					object selectedId = GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"), "Value", engine);
					CallFunction(engine, echo, Equality.JScriptEquals(rowId, selectedId) ? "class=\"selected\"" : "");
					CallFunction(engine, echo, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
					string designation = Microsoft.JScript.Convert.ToString(GetItem(engine, row, "Designation"), true);
					// The visible text joins Id and Designation with " - " and HTML-encodes the
					// result. For example, Id 5 with Designation "A&B" gives "5 - A&amp;B".
					CallFunction(engine, echo, WebUtility.HtmlEncode(id + " - " + designation));
					CallFunction(engine, echo, "</li>\r\n\t");
				}

				CallFunction(engine, echo, "\r\n\t</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">\r\n\tCréer un nouvel enregistrement\r\n\t</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"");
				// The detail div takes the HTMLROW variable's Name as its name attribute, and its
				// content is that variable's code output, echoed by edvechocode on the next step.
				CallFunction(engine, echo, GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.HTMLROW"), "Name", engine));
				CallFunction(engine, echo, "\" >\r\n\t");
				// Runs the HTMLROW variable's code with the current call data, because no args are
				// passed. Its text is appended to the buffer between the div's opening and closing
				// tags.
				CallFunction(engine, edvEchoCode, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.HTMLROW");
				CallFunction(engine, echo, "\r\n\t</div>\r\n\t<br>\r\n\t<br>\r\n\t&nbsp;&nbsp;<a href=\"#\" class=\"cepageselection edvicon edvimgEdit\" onclick=\"edvGetHTML('PageInner', '");
				// The onclick target is formed from the ADMIN variable's Name followed by
				// ".Inner.@=Saisie.CepageSelection" and is passed to edvGetHTML with 'PageInner'.
				CallFunction(engine, echo, GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN"), "Name", engine));
				CallFunction(engine, echo, ".Inner.@=Saisie.CepageSelection');\">Association Cépage/Appellation</a>\r\n\t<br>\r\n</div>\r\n\r\n");
				// NEWROW is reset to false only after the list and the detail area have been
				// produced.
				SetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW"), "Value", false, engine);
				CallFunction(engine, echo, "\r\n\r\n\r\n");

				// Reads the buffer back from slot 3 rather than from a C# variable, because Echo
				// replaces the slot when it creates the builder.
				StringBuilder echoCode = (StringBuilder)locals[3];
				if (!Equality.JScriptEquals(echoCode, DBNull.Value))
				{
					result = echoCode.ToString();
				}
				else
				{
					result = DBNull.Value;
				}
				// The result is also stored in the frame's return-value slot before the frame is
				// popped.
				locals[21] = result;
			}
			finally
			{
				// Balances PushStackFrameForMethod above. Without it, the engine's scope stack
				// would keep this frame after Where returns.
				engine.PopScriptObject();
			}
			return result;
		}

		/// <summary>
		/// Calls a script function value with one argument, using the default this object of the
		/// scope on top of the engine's stack. Every echo and edvar call in Where goes through
		/// here.
		/// </summary>
		private static object CallFunction(VsaEngine engine, object function, object argument)
		{
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, function, new object[] {argument}, false, false, engine);
		}

		/// <summary>
		/// Performs a bracket lookup such as row["Id"]. It is the same late-bound call as
		/// CallFunction, but with the flag that treats the call as indexing the target with the
		/// key.
		/// </summary>
		private static object GetItem(VsaEngine engine, object target, string key)
		{
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, target, new object[] {key}, false, true, engine);
		}

		/// <summary>
		/// Reads a named member through late binding, after converting the target to an object for
		/// the engine, so Value or Name works on whatever an edvar lookup returns.
		/// </summary>
		private static object GetMember(object target, string name, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Late-bound counterpart of GetMember for writing, used to set Value on the OPEN and
		/// NEWROW variables.
		/// </summary>
		private static void SetMember(object target, string name, object value, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Calls a named method through late binding with no construct or bracket semantics.
		/// ToString, EndsWith and GetType are all invoked this way.
		/// </summary>
		private static object CallMember(object target, string name, object[] arguments, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}

		/// <summary>
		/// Returns the locals array of the scope just beneath the top of the engine's scope stack.
		/// The nested-function methods rely on this being the frame Where filled, to reach the
		/// client, data, echo function and buffer.
		/// </summary>
		private static object[] EnclosingLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Backs the script function echo. It turns expr into text by its JScript type and appends
		/// it to the shared buffer, creating the buffer on first use. A boolean becomes "true" or
		/// "false", undefined or null becomes empty, and anything else uses its ToString; for
		/// example, 42 appends "42". Where's calls pass expr only.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, VsaEngine engine, object expr, bool newLine)
		{
			// The buffer lives in the enclosing frame's slot 3 and not in a field, so every echo
			// during one Where call writes into the same builder.
			StringBuilder echoCode = (StringBuilder)EnclosingLocals(engine)[3];
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallMember(expr, "ToString", new object[0], engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// A value equal to DBNull.Value under loose equality, which includes a C#
					// null, is written as an empty string rather than failing on ToString.
					expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMember(expr, "ToString", new object[0], engine);
					break;
			}
			// Slot 3 is null before the first echo of a call, so the first echo creates the
			// builder.
			if (Equality.JScriptEquals(echoCode, DBNull.Value))
			{
				echoCode = new StringBuilder();
			}
			// With newLine the text is appended followed by a line terminator; otherwise it is
			// appended as is.
			if (newLine)
			{
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				echoCode.Append(expr);
			}
			// Writes the builder back so that a newly created one is seen by later echoes and by
			// Where's final read of slot 3.
			EnclosingLocals(engine)[3] = echoCode;
		}

		/// <summary>
		/// Backs edvechocode. It runs the code of the variable given as pvar through
		/// edvServer.edvcode with the frame's client and echoes whatever comes back. When args is
		/// non-null, the code receives a new EDVJSData built from it; otherwise it reuses the
		/// current call data. The declared string result is always null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, VsaEngine engine, object pvar, object args)
		{
			object[] locals = EnclosingLocals(engine);
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			// The echo function is fetched from slot 4 and called like any script function, so the
			// output goes through Echo's type handling and into the shared buffer.
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
			CallFunction(engine, echo, edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData));
			return null;
		}

		/// <summary>
		/// Backs edvechocodelinked. The value of the variable named pvarlink is taken as the name
		/// of the variable whose code is run and echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] locals = EnclosingLocals(engine);
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
			// The linked name is the string form of that variable's Value, obtained through a
			// late-bound ToString.
			object varName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], engine);
			// psubvar is tested for JScript truthiness, so a null or empty suffix is skipped. For
			// example, the value ".A.B" with suffix ".HTML" becomes ".A.B.HTML", while a value
			// already ending in ".HTML" stays unchanged.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new object[] {psubvar}, engine), true))
				{
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			// The code runs with the current call data; this function never builds a new
			// EDVJSData.
			CallFunction(engine, echo, edvServer.edvcode(varName, edvClient, edvJSData));
		}

		/// <summary>
		/// Backs edvcodelinked. Like edvechocodelinked, it resolves the name through the variable
		/// named pvarlink. Unlike it, the suffix is always appended with no EndsWith test, and the
		/// code's result is returned instead of echoed. For example, ".A.B" plus ".X" gives
		/// ".A.B.X"; a null suffix adds nothing.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] locals = EnclosingLocals(engine);
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			object linkedName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], engine);
			return edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// Backs edvar. When a sender variable is passed, the name is resolved through that
		/// variable's indexer. Otherwise it is looked up through edvServer with the frame's client
		/// and call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar(object @this, VsaEngine engine, string varName, Variable edvSender)
		{
			object[] locals = EnclosingLocals(engine);
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			// Loose equality with null also treats DBNull.Value as no sender.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName];
			}
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Backs edvarlinked with a two-step lookup: the Value of the variable named varLinkName,
		/// converted to a string, is used as the name of the variable that is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked(object @this, VsaEngine engine, string varLinkName)
		{
			object[] locals = EnclosingLocals(engine);
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			object linkedName = CallMember(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0], engine);
			return edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		}

		/// <summary>
		/// Backs edvarvalue and returns only the Value of the variable found through edvServer,
		/// with no sender form.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, VsaEngine engine, string varName)
		{
			object[] locals = EnclosingLocals(engine);
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Backs edvarvalueserialized. It returns the variable's ValueSerialized unless its runtime
		/// type is an array, in which case it returns DBNull.Value, which JScript callers see as
		/// null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, VsaEngine engine, string varName)
		{
			object[] locals = EnclosingLocals(engine);
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// The array test goes through late-bound GetType and IsArray calls, mirroring the
			// script text's value.GetType().IsArray.
			object valueType = CallMember(value, "GetType", new object[0], engine);
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", engine), true))
			{
				return DBNull.Value;
			}
			return value;
		}

		/// <summary>
		/// Backs edvarname. It uses the same two lookup paths as EdvVar but returns only the Name
		/// of the variable found.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, VsaEngine engine, string varName, Variable edvSender)
		{
			object[] locals = EnclosingLocals(engine);
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			if (!Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName].Name;
			}
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Backs edvnew. It builds a variable from source with Variable.FromModel and returns it
		/// directly when no newName is given. Otherwise it returns the frame client's Clone of that
		/// variable under newName.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object @this, VsaEngine engine, object source, string newName)
		{
			Client edvClient = (Client)EnclosingLocals(engine)[0];
			// Only a null newName takes the direct path; an empty string still goes through Clone.
			if ((object)newName == null)
			{
				return Variable.FromModel(source);
			}
			return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Backs edvcode. It runs the code of the variable given as pvar and returns the result
		/// without echoing it, wrapping a non-null args in a new EDVJSData and otherwise reusing
		/// the current call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine engine, object pvar, object args)
		{
			object[] locals = EnclosingLocals(engine);
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Backs edvDebugPause. It repeatedly hands the current state to EDVDebug.Pause and
		/// evaluates each text Pause returns, until Pause returns null. The result of each
		/// evaluation becomes localValues for the next Pause call; for example, if Pause returns
		/// "1+1", the next call receives 2. A failing evaluation instead passes "Error : " followed
		/// by the error.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			string toEval = null;
			EDVJSData edvJSData = (EDVJSData)EnclosingLocals(engine)[2];
			// The debug id is 0 when there is no call data. A missing or null thisObject is
			// replaced by the this value the function was called with.
			while ((toEval = EDVDebug.Pause(Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0L : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value) ? @this : thisObject)) != null)
			{
				try
				{
					// Before each evaluation, the parameters and locals are copied into this
					// function's own frame slots, and the call data into the enclosing slot 2.
					// This lets the evaluated text read and assign them by name.
					EnclosingLocals(engine)[2] = edvJSData;
					object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = msg;
					frameLocals[5] = returnValue;
					frameLocals[6] = edvJSData;
					// Evaluates in the current engine, so the text runs against the frame on top
					// of the scope stack, which is this function's frame.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// The values are read back after evaluation, so assignments made by the
					// evaluated text to line, thisObject or the call data carry into the next
					// Pause call.
					edvJSData = (EDVJSData)EnclosingLocals(engine)[2];
					frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					msg = frameLocals[4];
					returnValue = frameLocals[5];
					edvJSData = (EDVJSData)frameLocals[6];
					// Set last, so the evaluation result replaces any localValues the text may
					// have assigned.
					localValues = evaluated;
				}
				catch (Exception exception)
				{
					// The thrown value is turned into its JScript form and kept in msg. The loop
					// then continues with the error text instead of ending.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After Pause returns null, the final state is written back to both frames in the same
			// slot order used before each evaluation.
			EnclosingLocals(engine)[2] = edvJSData;
			object[] finalLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
