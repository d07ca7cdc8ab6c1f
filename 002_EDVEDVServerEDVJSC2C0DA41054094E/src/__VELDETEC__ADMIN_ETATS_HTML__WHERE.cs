/*
 * Renders an HTML fragment that lists the rows of a data table as links, acting as a script object
 * attached to a server variable. Where pushes a JScript stack frame with twenty local slots
 * holding the client, the call data, an output buffer and a set of helper functions. It then
 * writes a heading, sets a flag variable to true and loops over the table's rows, emitting one
 * list item per row. The static helpers find the client, call data, buffer and echo function in
 * that frame by slot index and write them back, so every helper depends on the slot order fixed in
 * Where. Output builds up in a StringBuilder through echo, and Where returns its text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Microsoft.JScript;
using EDV.EDVServer.EDVJSC;

using EDV.EDVServer;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Each instance is tied to one server variable by its constructor, and Where does all of the
	/// rendering. The static methods below are the bodies of the helper functions that Where
	/// registers under the same names.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_ETATS_HTML__WHERE : JSCVariable {
		/// <summary>
		/// Script text whose statements Where carries out one by one: the heading, the OPEN flag,
		/// the row loop and the link markup. Where repeats every literal and variable path from
		/// this text, so a change to the script that is not carried over to Where leaves the two
		/// out of step.
		/// </summary>
		public static object _edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\"><fieldset><legend>Liste des états</legend></fieldset></form>\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.ETATS.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<ul style=\\\"list-style:none\\\">\\r\\n\");\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.ETATS.DATATABLE\").Rows)\r\n{\r\necho(\"<li>\\r\\n\\t<a href=\\\"?\");\r\necho(edvar(\".{VELDETEC}.ADMIN.INNER.@\").Name);\r\necho(\"=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT\").Name);\r\necho(\"&\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.IDETAT\").Name);\r\necho(\"=\");\r\necho(lRow[\"IdEtat\"]);\r\necho(\"\\\">\");\r\necho(lRow[\"Titre\"].Replace(\"<\",\"&lt;\").Replace(\">\",\"&gt;\"));\r\necho(\"</a>\\r\\n</li>\");\r\n}\r\necho(\"\\r\\n</ul>\\r\\n\");";
		public const double _edvjsc_time = 1.833186701665399e+21;
		public static int _edvjsc_line = 4985;
		/// <summary>
		/// Attaches the new instance to the parent of v rather than to v itself. The caller has to
		/// pass a variable whose Parent is the one meant to own this script object.
		/// </summary>
		public __VELDETEC__ADMIN_ETATS_HTML__WHERE(Variable v, Client edvClient) {
			EDVInterfaces.IVariable _parent;
			this.me = (Variable)(_parent = v.Parent);
			// When the parent compares equal to DBNull.Value under JScript equality, the
			// constructor returns early. In that case me has already been assigned but no
			// jscObject is set on it.
			if (Equality.JScriptEquals(_parent, DBNull.Value)) return;
			this.me.jscObject = this;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			// Stays null until the last step of the try block, so an exception leaves nothing to
			// return and simply propagates after the frame is popped.
			object result = default(object);
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The slot numbers in this list are a shared contract. The helpers read slot 0 as the
			// Client, slot 2 as the EDVJSData, slot 3 as the StringBuilder and slot 4 as the echo
			// function. Reordering or inserting entries here breaks every helper that casts those
			// slots.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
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
				new JSLocalField("session", typeof(Object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(Object).TypeHandle, 17),
				new JSLocalField("lRow", typeof(Object).TypeHandle, 18),
				new JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
			try {
				// The buffer starts out null. The first echo call creates it and stores it in slot
				// 3, and that slot is where the text is read back at the end.
				StringBuilder _echocode = (StringBuilder)null;
				// Creates the script-level echo function from this class's type handle and the
				// method name, paired with the JScript declaration text. The declared locals
				// include _echocode at index 3, matching the slot echo reads from its parent
				// frame.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "echo", "echo", new string [] {
					"expr",
					"newLine"}, new JSLocalField[] {
					new JSLocalField("expr", typeof(Object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode runs server code through edvServer.edvcode and passes the result to
				// echo. The current call data is used when args is absent, otherwise new EDVJSData
				// built from args.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new string [] {
					"pvar",
					"args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new JSLocalField("args", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// edvechocodelinked reads a variable whose Value names another variable,
				// optionally appends a suffix, runs that variable's code and echoes the result.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string [] {
					"pvarlink",
					"psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// edvcodelinked does the same name resolution as edvechocodelinked but always
				// appends the suffix and returns the code result instead of echoing it.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string [] {
					"pvarlink",
					"psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar looks a variable up on an explicit sender when one is given. Otherwise it
				// asks the server using this call's client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvar", "edvar", new string [] {
					"varName",
					"edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked follows one level of indirection: the first variable's Value is the
				// path of the variable returned.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string [] {
					"varLinkName"}, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string [] {
					"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(Object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized returns a variable's serialized value, except that array
				// values come back as null.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string [] {
					"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new string [] {
					"varName",
					"edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew builds a variable from a model. It also clones that variable under a new
				// name when newName is given.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new string [] {
					"source",
					"newName"}, new JSLocalField[] {
					new JSLocalField("source", typeof(Object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new string [] {
					"pvar",
					"args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new JSLocalField("args", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause hands control to EDVDebug.Pause and evaluates each expression
				// string it returns, until Pause returns null.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string [] {
					"line",
					"localValues",
					"thisObject"}, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:65", typeof(Object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// One binding per property or method access in the script. Each is reused on every
				// loop pass by reassigning obj before the access, so no binding holds a target
				// across rows.
				LateBinding valueBinding = new LateBinding("Value");
				LateBinding rowsBinding = new LateBinding("Rows");
				LateBinding innerNameBinding = new LateBinding("Name");
				LateBinding etatNameBinding = new LateBinding("Name");
				LateBinding idEtatNameBinding = new LateBinding("Name");
				LateBinding replaceLtBinding = new LateBinding("Replace");
				LateBinding replaceGtBinding = new LateBinding("Replace");
				result = (object)null;
				// Fills the frame slots in the order declared above, so that the helpers and any
				// evaluated code see the same values as the local variables here.
				object [] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
				// session exposes the client's jsObject, or null when edvClient compares equal to
				// DBNull.
				locals[16] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments exposes the call data's Arguments, or null when edvJSData compares
				// equal to DBNull.
				locals[17] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Holds the current row during the loop. It is cleared again just before the loop
				// starts.
				locals[18] = null;
				locals[19] = result;
				// Each echo call in Where passes only expr, so output is appended without a line
				// break. Line breaks come from the literal CR-LF pairs in the strings.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
					"<form class=\"EDVVisual\"><fieldset><legend>Liste des états</legend></fieldset></form>\r\n"}, false, false, engine);
				// The flag variable's Value is set to true before the table's Rows are read,
				// keeping the order of the script's statements.
				valueBinding.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {
					".{VELDETEC}.ADMIN.ETATS.DATATABLE.OPEN"}, false, false, engine), engine);
				valueBinding.SetValue(true);
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
					"\r\n<ul style=\"list-style:none\">\r\n"}, false, false, engine);
				((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = null;
				// edvar is called with no sender, so the table is looked up through edvServer with
				// this call's client and data.
				rowsBinding.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {
					".{VELDETEC}.ADMIN.ETATS.DATATABLE"}, false, false, engine), engine);
				// Enumerates Rows by JScript for...in rules. When the table has no rows the output
				// is just the opening and closing ul tags.
				IEnumerator rows = ForIn.JScriptGetEnumerator(Convert.ToForInObject(rowsBinding.GetNonMissingValue(), engine));
				while (rows.MoveNext())
				{
					// The current row is also stored in slot 18, so the frame's lRow always
					// matches the row being rendered.
					object lRow = rows.Current;
					((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = lRow;
					// For each row the markup is <li>, then <a href="?A=B&C=7">Title</a> and
					// </li>. Here A, B and C are the Names of the INNER.@, ETATS.ETAT and
					// ETAT.IDETAT variables, and 7 stands for the row's IdEtat.
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						"<li>\r\n\t<a href=\"?"}, false, false, engine);
					// The three variable names are looked up again on every row instead of once
					// before the loop. Each lookup goes through edvar and the server.
					innerNameBinding.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {
						".{VELDETEC}.ADMIN.INNER.@"}, false, false, engine), engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						innerNameBinding.GetNonMissingValue()}, false, false, engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						"="}, false, false, engine);
					etatNameBinding.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {
						".{VELDETEC}.ADMIN.ETATS.ETAT"}, false, false, engine), engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						etatNameBinding.GetNonMissingValue()}, false, false, engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						"&"}, false, false, engine);
					idEtatNameBinding.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {
						".{VELDETEC}.ADMIN.ETATS.ETAT.IDETAT"}, false, false, engine), engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						idEtatNameBinding.GetNonMissingValue()}, false, false, engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						"="}, false, false, engine);
					// Indexes the row with brackets set to true, which is JScript lRow["IdEtat"].
					// The value goes to echo unchanged and is converted by echo's type switch.
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), lRow, new object [] {
							"IdEtat"}, false, true, engine)}, false, false, engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						"\">"}, false, false, engine);
					// The title is HTML-escaped in two steps, less-than first and then
					// greater-than; for a title of "a<b>" the result is "a&lt;b&gt;".
					replaceLtBinding.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), lRow, new object [] {
						"Titre"}, false, true, engine), engine);
					// Calls Replace on the title as a method on whatever object the row returns.
					// The result of the first Replace becomes the target of the second.
					replaceGtBinding.obj = Convert.ToObject(replaceLtBinding.Call(new object [] {
						"<",
						"&lt;"}, false, false, engine), engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						replaceGtBinding.Call(new object [] {
							">",
							"&gt;"}, false, false, engine)}, false, false, engine);
					LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
						"</a>\r\n</li>"}, false, false, engine);
				}
				// Closes the list after the last row, or right after the opening tag when there
				// were none.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
					"\r\n</ul>\r\n"}, false, false, engine);
				// The buffer is re-read from slot 3 because echo created it and stored it there.
				// The local variable from the start of the method is still null.
				_echocode = (StringBuilder)((StackFrame)engine.ScriptObjectStackTop()).localVars[3];
				// Under JScript equality a DBNull-equal buffer yields DBNull.Value. Otherwise the
				// accumulated text is returned.
				result = !Equality.JScriptEquals(_echocode, DBNull.Value) ? (object)_echocode.ToString() : DBNull.Value;
				((StackFrame)engine.ScriptObjectStackTop()).localVars[19] = result;
			} finally {
				// Popping here restores the engine's script-object stack to how it was before
				// Where ran, whether the body finished or threw.
				engine.PopScriptObject();
			}
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			// The parent of the stack top is taken as the caller's StackFrame. Its slot 3 must
			// hold the StringBuilder or null, or the cast fails.
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((StackFrame)_parent).localVars[3];
			var _edvscript = _parent.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding defaultToString = new LateBinding("ToString");
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string" : break;
				case "boolean" : 
					expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				case "datetime" :	
					dateToString.obj = Convert.ToObject(expr, v);
					expr = dateToString.Call(new object [] {}, false, false, v);
					break;
				case "undefined" : 
					expr = "";
					break;
				default : 
					if (Equality.JScriptEquals(expr, DBNull.Value))
						expr = "";
					else
					{
						defaultToString.obj = Convert.ToObject(expr, v);
						expr = defaultToString.Call(new object [] {}, false, false, v);
					}
					break;
			}
			// A null slot means nothing has been echoed yet in this frame, so a fresh builder is
			// created here.
			if (_echocode == null)
				_echocode = new System.Text.StringBuilder();
			// With newLine the value is turned into a string and a line terminator follows it.
			// Without newLine it is appended as an object with no terminator.
			if (newLine)
				_echocode.AppendLine(Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			// Writes the buffer back to slot 3 so the next echo, and Where's final read, see the
			// builder created here. Without this step text echoed before the buffer existed would
			// be lost.
			var _edv2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)_edv2).localVars[3] = _echocode;
			var _edv3 = _edv2.GetParent();
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			// Reads the client from slot 0, the call data from slot 2 and the echo function from
			// slot 4 of the caller's frame.
			object [] _edventervars = (object [])(((StackFrame)_parent).localVars);
			Client edvClient = (Client)_edventervars[0];
			EDVJSData edvJSData = (EDVJSData)_edventervars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(_edventervars[4], v);
			var _edvscript = _parent.GetParent();
			ScriptObject _edv2 = v.ScriptObjectStackTop().GetParent();
			// Writes the three values back into the same slots before calling echo, so echo and
			// anything it reaches see them there.
			object [] _edventerslocalvars = (object [])((StackFrame)_edv2).localVars;
			_edventerslocalvars[0] = edvClient;
			_edventerslocalvars[2] = edvJSData;
			_edventerslocalvars[4] = echo;
			var _edv3 = _edv2.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), (ScriptFunction)echo, new object [] {
					edvServer.edvcode(pvar, edvClient, ((args) != null) ? new EDVJSData(args) : (EDVJSData)edvJSData)}, false, false, v);
			// After echo returns, the three slots are read again and written back once more. Later
			// code then works with whatever the frame holds at that point.
			ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
			_edventervars = (object [])(((StackFrame)_edvexitvars).localVars);
			edvClient = (Client)_edventervars[0];
			edvJSData = (EDVJSData)_edventervars[2];
			echo = (ScriptFunction)Convert.ToObject2(_edventervars[4], v);
			var _edv4 = _edvexitvars.GetParent();
			ScriptObject _edv5 = v.ScriptObjectStackTop().GetParent();
			object [] _edventervars2 = (object [])((StackFrame)_edv5).localVars;
			_edventervars2[0] = edvClient;
			_edventervars2[2] = edvJSData;
			_edventervars2[4] = echo;
			var _edv6 = _edv5.GetParent();
			return default(string);
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object [] _edventervars = (object [])(((StackFrame)_parent).localVars);
			object varName;
			Client edvClient = (Client)_edventervars[0];
			EDVJSData edvJSData = (EDVJSData)_edventervars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(_edventervars[4], v);
			var _edvscript = _parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			// The link variable is looked up through the server. A null Value reaches ToString
			// through the late binding, so the link must have a Value.
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, (EDVJSData)edvJSData).Value, v);
			varName = toStringBinding.Call(new object [] {}, false, false, v);
			// psubvar is coerced to a JScript boolean, so a null or empty suffix skips both the
			// ends-with test and the append.
			if ((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true) == true)
			{
				endsWithBinding.obj = Convert.ToObject(varName, v);
				// The suffix is appended only when the name does not already end with it, so
				// applying the same suffix twice does not double it.
				if (!Convert.ToBoolean(endsWithBinding.Call(new object [] {psubvar}, false, false, v), true))
					varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
			// Stores client, data and echo back in the caller's frame before echoing, the same
			// order of steps as edvechocode.
			ScriptObject _edv3 = v.ScriptObjectStackTop().GetParent();
			object [] _edventervars2 = (object [])((StackFrame)_edv3).localVars;
			_edventervars2[0] = edvClient;
			_edventervars2[2] = edvJSData;
			_edventervars2[4] = echo;
			var _edv4 = _edv3.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), (ScriptFunction)echo, new object [] {
					edvServer.edvcode(varName, edvClient, (EDVJSData)edvJSData)}, false, false, v);
			// The frame slots are re-read after echo and written back again, as in edvechocode.
			ScriptObject _edv5 = v.ScriptObjectStackTop().GetParent();
			_edventervars = (object [])(((StackFrame)_edv5).localVars);
			edvClient = (Client)_edventervars[0];
			edvJSData = (EDVJSData)_edventervars[2];
			echo = (ScriptFunction)Convert.ToObject2(_edventervars[4], v);
			var _edv6 = _edv5.GetParent();
			ScriptObject _edv7 = v.ScriptObjectStackTop().GetParent();
			object [] _edventervars3 = (object [])((StackFrame)_edv7).localVars;
			_edventervars3[0] = edvClient;
			_edventervars3[2] = edvJSData;
			_edventervars3[4] = echo;
			var _edv8 = _edv7.GetParent();
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object varResult;
			object [] _edventervars = (object [])(((StackFrame)_parent).localVars);
			Client edvClient = (Client)_edventervars[0];
			EDVJSData edvJSData = (EDVJSData)_edventervars[2];
			var _edvscript = _parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, (EDVJSData)edvJSData).Value, v);
			varResult = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object [] {}, false, false, v), true) + psubvar, edvClient, (EDVJSData)edvJSData);
			// Only the client and data slots are written back; this helper never touches echo or
			// the buffer.
			ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
			_edventervars = (object [])(((StackFrame)_edvexitvars).localVars);
			_edventervars[0] = edvClient;
			_edventervars[2] = edvJSData;
			var _edv2 = _edvexitvars.GetParent();
			return varResult;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object [] _edventervars = (object [])(((StackFrame)_parent).localVars);
			EDVInterfaces.IVariable vareturn;
			Client edvClient = (Client)_edventervars[0];
			EDVJSData edvJSData = (EDVJSData)_edventervars[2];
			var _edvscript = _parent.GetParent();
			if (!(edvSender == null))
			{
				vareturn = edvSender[varName];
			}
			else
				vareturn = edvServer.edvar(varName, edvClient, (EDVJSData)edvJSData);
			// Writes the client and data back to slots 0 and 2 of the caller's frame. The same
			// pattern ends each of the lookup helpers below.
			ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
			_edventervars = (object [])(((StackFrame)_edvexitvars).localVars);
			_edventervars[0] = edvClient;
			_edventervars[2] = edvJSData;
			var _edv2 = _edvexitvars.GetParent();
			return vareturn;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object [] _edventervars = (object [])(((StackFrame)_parent).localVars);
			EDVInterfaces.IVariable varResult;
			Client edvClient = (Client)_edventervars[0];
			EDVJSData edvJSData = (EDVJSData)_edventervars[2];
			var _edvscript = _parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject((edvServer.edvar(varLinkName, edvClient, (EDVJSData)edvJSData)).Value, v);
			varResult = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object [] {}, false, false, v), true), edvClient, (EDVJSData)edvJSData);
			ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
			_edventervars = (object [])(((StackFrame)_edvexitvars).localVars);
			_edventervars[0] = edvClient;
			_edventervars[2] = edvJSData;
			var _edv2 = _edvexitvars.GetParent();
			return varResult;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object varReturn;
			object [] _edventervars = (object [])(((StackFrame)_parent).localVars);
			Client edvClient = (Client)_edventervars[0];
			EDVJSData edvJSData = (EDVJSData)_edventervars[2];
			var _edvscript = _parent.GetParent();
			varReturn = edvServer.edvar(varName, edvClient, (EDVJSData)edvJSData).Value;
			ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
			_edventervars = (object [])(((StackFrame)_edvexitvars).localVars);
			_edventervars[0] = edvClient;
			_edventervars[2] = edvJSData;
			var _edv2 = _edvexitvars.GetParent();
			return varReturn;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object value;
			object varResult;
			object [] _edventervars = (object [])(((StackFrame)_parent).localVars);
			Client edvClient = (Client)_edventervars[0];
			EDVJSData edvJSData = (EDVJSData)_edventervars[2];
			var _edvscript = _parent.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			value = edvServer.edvar(varName, edvClient, (EDVJSData)edvJSData).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(value, v);
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object [] {}, false, false, v), v);
			// IsArray is read as a property of the Type object obtained above, then coerced to a
			// boolean.
			if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				varResult = DBNull.Value;
			else
				varResult = value;
			ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
			_edventervars = (object [])(((StackFrame)_edvexitvars).localVars);
			_edventervars[0] = edvClient;
			_edventervars[2] = edvJSData;
			var _edv2 = _edvexitvars.GetParent();
			return varResult;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object [] _edventervars = (object [])(((StackFrame)_parent).localVars);
			string varResult;
			Client edvClient = (Client)_edventervars[0];
			EDVJSData edvJSData = (EDVJSData)_edventervars[2];
			var _edvscript = _parent.GetParent();
			if (!(edvSender == null))
			{
				varResult = edvSender[varName].Name;
			}
			else
				varResult = edvServer.edvar(varName, edvClient, (EDVJSData)edvJSData).Name;
			ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
			_edventervars = (object [])(((StackFrame)_edvexitvars).localVars);
			_edventervars[0] = edvClient;
			_edventervars[2] = edvJSData;
			var _edv2 = _edvexitvars.GetParent();
			return varResult;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			EDVInterfaces.IVariable varReturn;
			Client edvClient = (Client)((StackFrame)_parent).localVars[0];
			var _edvscript = _parent.GetParent();
			if ((newName == null))
			{
				varReturn = Variable.FromModel(source);
			}
			else
				varReturn = edvClient.Clone((EDVInterfaces.IVariable)Variable.FromModel(source), newName);
			ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
			((StackFrame)_edvexitvars).localVars[0] = edvClient;
			var _edv2 = _edvexitvars.GetParent();
			return varReturn;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			object varResult;
			object [] _edventervars = (object [])(((StackFrame)_parent).localVars);
			Client edvClient = (Client)_edventervars[0];
			EDVJSData edvJSData = (EDVJSData)_edventervars[2];
			var _edvscript = _parent.GetParent();
			varResult = edvServer.edvcode(pvar, edvClient, ((args) != null) ? new EDVJSData(args) : (EDVJSData)edvJSData);
			ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
			_edventervars = (object [])(((StackFrame)_edvexitvars).localVars);
			_edventervars[0] = edvClient;
			_edventervars[2] = edvJSData;
			var _edv2 = _edvexitvars.GetParent();
			return varResult;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = default(object);
			object result = default(object);
			ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			string toEval;
			// Takes the call data from slot 2 of the caller's frame. A DBNull-equal value sends
			// debug id 0 to Pause.
			EDVJSData edvJSData = (EDVJSData)((StackFrame)_parent).localVars[2];
			var _edvscript = _parent.GetParent();
			// thisObject is used when it is neither null nor DBNull-equal; otherwise the
			// function's own @this is passed.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try {
					ScriptObject _edvexitvars = v.ScriptObjectStackTop().GetParent();
					((StackFrame)_edvexitvars).localVars[2] = edvJSData;
					var _edv2 = _edvexitvars.GetParent();
					// Copies every local into this function's own frame slots 0 to 6 before
					// evaluating, so the evaluated text can read and assign them by name.
					StackFrame curFrame = ((StackFrame)v.ScriptObjectStackTop());
					curFrame.localVars[0] = line;
					curFrame.localVars[1] = localValues;
					curFrame.localVars[2] = thisObject;
					curFrame.localVars[3] = toEval;
					curFrame.localVars[4] = msg;
					curFrame.localVars[5] = result;
					curFrame.localVars[6] = edvJSData;
					// Evaluates the string in the engine's current scope. It can therefore see and
					// change this frame's locals and, through the parent frame, the call's
					// variables.
					object value = Eval.JScriptEvaluate(toEval, v);
					ScriptObject _edventerslocalvars = v.ScriptObjectStackTop().GetParent();
					// Reads the call data back from the caller's frame and the locals from this
					// frame, so any assignment made by the evaluated text is kept.
					edvJSData = (EDVJSData)((StackFrame)_edventerslocalvars).localVars[2];
					var _edv3 = _edventerslocalvars.GetParent();
					StackFrame curFrame2 = ((StackFrame)v.ScriptObjectStackTop());
					line = (int)Convert.Coerce2(curFrame2.localVars[0], System.TypeCode.Int32, false);
					localValues = curFrame2.localVars[1];
					thisObject = curFrame2.localVars[2];
					toEval = Convert.ToString(curFrame2.localVars[3], true);
					msg = curFrame2.localVars[4];
					result = curFrame2.localVars[5];
					edvJSData = (EDVJSData)curFrame2.localVars[6];
					// The evaluation result replaces localValues even if the evaluated text
					// assigned localValues itself.
					localValues = value;
				} catch (System.Exception exception) {
					// Any exception from the evaluation is turned into a JScript error value. Its
					// text is sent to Pause on the next pass instead of ending the loop.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = String.Concat("Error : ", Convert.ToString(msg, true));
				}
			}
			// After the loop, the call data goes back to the caller's frame and the final locals
			// go to this frame, the same order of steps as inside the loop.
			ScriptObject _edvexitvars2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)_edvexitvars2).localVars[2] = edvJSData;
			var _edv4 = _edvexitvars2.GetParent();
			StackFrame curFrame3 = ((StackFrame)v.ScriptObjectStackTop());
			curFrame3.localVars[0] = line;
			curFrame3.localVars[1] = localValues;
			curFrame3.localVars[2] = thisObject;
			curFrame3.localVars[3] = toEval;
			curFrame3.localVars[4] = msg;
			curFrame3.localVars[5] = result;
			curFrame3.localVars[6] = edvJSData;
		}
	}
}
