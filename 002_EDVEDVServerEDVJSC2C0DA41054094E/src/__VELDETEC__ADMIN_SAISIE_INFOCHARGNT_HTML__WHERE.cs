/*
 * Renders an HTML editing screen for a data table on the EDV server, running the JScript template
 * kept in _edvjsc_source step by step through the Microsoft.JScript runtime. Where pushes one
 * stack frame holding the call arguments, a text buffer and a set of helper functions, then echoes
 * a titled form, a clickable list of the table's rows and a detail area filled from another
 * variable's code. Every echoed piece is appended to one StringBuilder kept in slot 3 of that
 * frame, and Where returns its text. The static helpers run as nested JScript functions and reach
 * the client, request data and buffer through the enclosing frame's slots, so the frame must be
 * pushed before they are declared or called.
 */
using System;
using System.Collections;
using System.Net;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Runtime.CompilerServices;
using JSConvert = Microsoft.JScript.Convert;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object bound to an EDV variable; its Where method produces the markup and leaves side
	/// effects on the table's OPEN and NEWROW variables.
	/// </summary>
	[Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
		/// <summary>
		/// JScript text of the template; Where carries out the same steps in the same order, and
		/// the helper source strings below mirror its echo and edvar calls.
		/// </summary>
		public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DAT" +
			"ATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\"><fieldset><legend" +
			">\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TITRE\").Value);\r\necho(\"</legend>" +
			"</fieldset></form>\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edv" +
			"root=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\\r\\n\\t\");\r\nvar lnRow:int = 0;\r\n\tfor(var lRow in e" +
			"dvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE\").Rows)\r\n\t{\r\necho(\"<li name=\\\"\");\r" +
			"\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE." +
			"INFOCHARGNT.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\necho(\" onclick=" +
			"\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Design" +
			"ation\"]);\r\necho(\"</li>\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n\\t</ul>\\r\\n\\t<a class=\\\"newRec edvicon" +
			" edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\\r\\n\\tCréer un" +
			" nouvel enregistrement\\r\\n\\t</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id" +
			"=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.HTMLROW\").Name" +
			");\r\necho(\"\\\" >\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.HTMLROW\"));\r\n" +
			"echo(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.D" +
			"ATATABLE.NEWROW\").Value=false;";
		public const double _edvjsc_time = 1.8331867016658393E+21D;
		public static int _edvjsc_line = 22984;

		/// <summary>
		/// Slot indices into Where's local frame; each must match the slot given to the same name
		/// in the Field list passed to PushStackFrameForMethod, or helpers and this code read the
		/// wrong values.
		/// </summary>
		private const int EchoCodeSlot = 3;
		/// <summary>
		/// Slot holding _RootPath, the sender's Domain, echoed into the list's edvroot attribute.
		/// </summary>
		private const int RootPathSlot = 18;
		/// <summary>
		/// Slot of lnRow; it is set to 0 and not changed by the row loop.
		/// </summary>
		private const int RowIndexSlot = 19;
		/// <summary>
		/// Slot of lRow, holding the row currently being rendered so code run from the frame sees
		/// it under that name.
		/// </summary>
		private const int RowSlot = 20;
		/// <summary>
		/// Slot of the frame's return value, written just before the frame is popped.
		/// </summary>
		private const int ReturnValueSlot = 21;

		private void InitializeFields()
		{
		}

		/// <summary>
		/// Binds the script object to the parent of the given variable rather than to the variable
		/// itself.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			// base.me is assigned before the null test, so it is set even when the constructor
			// returns early.
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// Loose JScript equality, so both null and DBNull count as a missing parent; in that
			// case the variable is not given this object as its jscObject.
			if (Equality.JScriptEquals(parent, DBNull.Value))
				return;
			base.me.jscObject = this;
		}

		/// <summary>
		/// Builds the page text for the requesting client; returns the accumulated string, or
		/// DBNull.Value when nothing was echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine obtained here is passed to every late-bound call and helper, so all of
			// them share one script object stack.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object result = null;
			// Pushes a frame of 22 named slots, 0 to 21. It is pushed before the helpers are
			// declared, so each helper's enclosing scope is this frame; that is what
			// EnclosingLocals reads.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
			{
				Field("edvClient", typeof(EDV.EDVServer.Client), 0),
				Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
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
				Field("_RootPath", typeof(string), 18),
				Field("lnRow", typeof(int), 19),
				Field("lRow", typeof(object), 20),
				Field("return value", typeof(object), 21)
			}, engine);
			// The finally block pops the frame even if rendering throws, so the engine's script
			// object stack is left as it was found.
			try
			{
				// Each DeclareFunction call binds a JScript name to a static method of this class,
				// giving its parameters, its own local fields and its JScript source text.
				ScriptFunction echo = DeclareFunction(engine, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[]
				{
					Field("expr", typeof(object), 0),
					Field("newLine", typeof(bool), 1),
					Field("return value", typeof(object), 2),
					Field("_echocode", typeof(StringBuilder), 3)
				}, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
				// Helper that runs another variable's code and appends the result to the same
				// buffer through echo.
				ScriptFunction edvechocode = DeclareFunction(engine, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[]
				{
					Field("pvar", typeof(object), 0),
					Field("args", typeof(object), 1),
					Field("return value", typeof(string), 2),
					Field("echo", typeof(ScriptFunction), 3),
					Field("edvClient", typeof(EDV.EDVServer.Client), 4),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)
				}, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
				// Helper that follows a link variable to a name, may add a suffix, then echoes
				// that variable's code.
				ScriptFunction edvechocodelinked = DeclareFunction(engine, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[]
				{
					Field("pvarlink", typeof(string), 0),
					Field("psubvar", typeof(string), 1),
					Field("varName", typeof(object), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4),
					Field("echo", typeof(ScriptFunction), 5)
				}, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
				// Same lookup as edvechocodelinked but always appends the suffix and returns the
				// code result instead of echoing it.
				ScriptFunction edvcodelinked = DeclareFunction(engine, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[]
				{
					Field("pvarlink", typeof(string), 0),
					Field("psubvar", typeof(string), 1),
					Field("return value", typeof(object), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				// Variable lookup, either inside a given sender or through the server for this
				// client and request.
				ScriptFunction edvar = DeclareFunction(engine, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[]
				{
					Field("varName", typeof(string), 0),
					Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
					Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				// Two-step lookup: the first variable's value is the name of the variable
				// returned.
				ScriptFunction edvarlinked = DeclareFunction(engine, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[]
				{
					Field("varLinkName", typeof(string), 0),
					Field("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
					Field("edvClient", typeof(EDV.EDVServer.Client), 2),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
				}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
				ScriptFunction edvarvalue = DeclareFunction(engine, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[]
				{
					Field("varName", typeof(string), 0),
					Field("return value", typeof(object), 1),
					Field("edvClient", typeof(EDV.EDVServer.Client), 2),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
				}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
				ScriptFunction edvarvalueserialized = DeclareFunction(engine, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[]
				{
					Field("varName", typeof(string), 0),
					Field("value", typeof(object), 1),
					Field("return value", typeof(object), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				ScriptFunction edvarname = DeclareFunction(engine, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[]
				{
					Field("varName", typeof(string), 0),
					Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
					Field("return value", typeof(string), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				// Creates a variable from a model, optionally cloned under a new name through the
				// client.
				ScriptFunction edvnew = DeclareFunction(engine, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[]
				{
					Field("source", typeof(object), 0),
					Field("newName", typeof(string), 1),
					Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3)
				}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
				ScriptFunction edvcode = DeclareFunction(engine, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[]
				{
					Field("pvar", typeof(object), 0),
					Field("args", typeof(object), 1),
					Field("return value", typeof(object), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				// Debug helper; it is the only one declared with true for mustSaveStackLocals,
				// matching the HasStackFrame flag on EdvDebugPause.
				ScriptFunction edvDebugPause = DeclareFunction(engine, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[]
				{
					Field("line", typeof(int), 0),
					Field("localValues", typeof(object), 1),
					Field("thisObject", typeof(object), 2),
					Field("toEval", typeof(string), 3),
					Field("msg:311", typeof(object), 4),
					Field("return value", typeof(object), 5),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)
				}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");

				// The frame on top is the one just pushed; its slots are filled in the order of
				// the Field list above.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Buffer starts empty; the first echo call creates the StringBuilder and stores it
				// back in this slot.
				locals[EchoCodeSlot] = null;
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
				// session is the client's jsObject, or null when no client was given (null and
				// DBNull both count as none).
				locals[16] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments is the request data's Arguments, or null when there is no request
				// data.
				locals[17] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				locals[RootPathSlot] = edvSender.Domain;
				locals[RowIndexSlot] = 0;
				locals[RowSlot] = null;
				locals[ReturnValueSlot] = null;

				// The table's OPEN value is set to true before its title or rows are read.
				SetMember(engine, "Value", CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.OPEN"), true);
				CallFunction(engine, echo, "\r\n<form class=\"EDVVisual\"><fieldset><legend>");
				// The title's value goes through echo's conversion, so a boolean becomes
				// "true"/"false" and null becomes an empty string.
				CallFunction(engine, echo, GetMember(engine, "Value", CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TITRE")));
				CallFunction(engine, echo, "</legend></fieldset></form>\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\"");
				CallFunction(engine, echo, JSConvert.ToString(locals[RootPathSlot], true));
				CallFunction(engine, echo, "\">\r\n\t");

				// Row index and current row are cleared again just before the loop over rows.
				locals[RowIndexSlot] = 0;
				locals[RowSlot] = null;
				// Uses JScript == rather than ===, so a row Id of 7 and a selected ID of "7"
				// compare equal and the row is marked selected.
				Equality equality = new Equality((int)JSToken.Equal);
				// Enumerates the table's Rows with JScript for-in semantics; when there are no
				// rows the loop body never runs and the list is empty.
				IEnumerator rows = ForIn.JScriptGetEnumerator(JSConvert.ToForInObject(GetMember(engine, "Rows", CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE")), engine));
				while (rows.MoveNext())
				{
					// Storing the row in its slot keeps lRow in the frame in step with the row
					// being rendered.
					locals[RowSlot] = rows.Current;
					CallFunction(engine, echo, "<li name=\"");
					// Only string Ids are HTML-encoded; a numeric Id such as 7 passes through and
					// echo turns it into "7".
					CallFunction(engine, echo, HtmlEncodeText(GetIndex(engine, locals[RowSlot], "Id")));
					CallFunction(engine, echo, "\" ");
					object rowId = GetIndex(engine, locals[RowSlot], "Id");
					// The selected ID is read again for every row rather than once before the
					// loop.
					object selectedId = GetMember(engine, "Value", CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"));
					// Appends the selected class only to rows whose Id loosely equals the current
					// ROW.ID value; other rows get an empty string.
					CallFunction(engine, echo, equality.EvaluateEquality(rowId, selectedId) ? "class=\"selected\"" : "");
					CallFunction(engine, echo, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
					string id = JSConvert.ToString(GetIndex(engine, locals[RowSlot], "Id"), true);
					string designation = JSConvert.ToString(GetIndex(engine, locals[RowSlot], "Designation"), true);
					// Id and label are each encoded separately, so the " - " separator stays
					// literal. For example, id 7 with label "A&B" renders as "7 - A&amp;B".
					CallFunction(engine, echo, string.Concat(WebUtility.HtmlEncode(id), " - ", WebUtility.HtmlEncode(designation)));
					CallFunction(engine, echo, "</li>\r\n\t");
				}

				// Closes the row list and adds the new-record link, then opens the detail
				// container whose name attribute follows.
				CallFunction(engine, echo, "\r\n\t</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">\r\n\tCréer un nouvel enregistrement\r\n\t</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"");
				// The container's name attribute carries the HTMLROW variable's Name, not its
				// value.
				CallFunction(engine, echo, GetMember(engine, "Name", CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.HTMLROW")));
				CallFunction(engine, echo, "\" >\r\n\t");
				// edvechocode calls echo, so the HTMLROW code output lands in the same buffer
				// between the container's opening and closing tags.
				CallFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.HTMLROW");
				CallFunction(engine, echo, "\r\n\t</div>\r\n</div>\r\n\r\n");
				// NEWROW is reset to false only after the detail area has been rendered.
				SetMember(engine, "Value", CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW"), false);

				// Reads the buffer back from its slot, since echo may have replaced the null there
				// with a new StringBuilder.
				StringBuilder echoCode = (StringBuilder)locals[EchoCodeSlot];
				// Loose equality, so a buffer never created (still null) gives DBNull.Value as the
				// result.
				if (!Equality.JScriptEquals(echoCode, DBNull.Value))
					result = echoCode.ToString();
				else
					result = DBNull.Value;
				// The result is also stored in the frame's return-value slot before the frame is
				// popped.
				locals[ReturnValueSlot] = result;
			}
			finally
			{
				// Removes the frame pushed at the start of Where, so helpers must not run after
				// this point.
				engine.PopScriptObject();
			}
			// Returns the page text built from every echo call in this run.
			return result;
		}

		/// <summary>
		/// Appends one value to the shared buffer after converting it to text by JScript rules.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, VsaEngine v, object expr, bool newLine)
		{
			// The buffer lives in slot 3 of the caller's frame, so every echo from the same Where
			// call appends to one builder.
			StringBuilder stringBuilder = (StringBuilder)EnclosingLocals(v)[EchoCodeSlot];
			// Dispatches on the JScript typeof of the value; numbers and objects fall to the
			// default case.
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Boolean true becomes "true" and false becomes "false".
					expr = JSConvert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallMethod(v, "ToString", expr);
					break;
				// undefined echoes nothing rather than the word undefined.
				case "undefined":
					expr = "";
					break;
				default:
					// null and DBNull both echo nothing; other values use their ToString, so 3.5
					// becomes "3.5".
					if (Equality.JScriptEquals(expr, DBNull.Value))
						expr = "";
					else
						expr = CallMethod(v, "ToString", expr);
					break;
			}
			// Loose equality makes the initial null slot count as missing, so the first call
			// creates the builder.
			if (Equality.JScriptEquals(stringBuilder, DBNull.Value))
			{
				stringBuilder = new StringBuilder();
			}
			if (newLine)
			{
				// With newLine set, the text is followed by the environment's line terminator.
				stringBuilder.AppendLine(JSConvert.ToString(expr, true));
			}
			else
			{
				stringBuilder.Append(expr);
			}
			// Writes the builder back so the next call, and Where at the end, find the same
			// instance.
			EnclosingLocals(v)[EchoCodeSlot] = stringBuilder;
		}

		/// <summary>
		/// Runs the code of pvar and echoes its result; args, when given, is wrapped in new request
		/// data, otherwise the caller's request data is reused. It always returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args)
		{
			object[] localVars = EnclosingLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// echo is taken from slot 4 of the enclosing frame, so output goes to the same buffer
			// Where returns.
			ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(localVars[4], v);
			CallFunction(v, echo, edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return null;
		}

		/// <summary>
		/// Resolves pvarlink, uses its value as a variable name, and echoes that variable's code
		/// result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] localVars = EnclosingLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(localVars[4], v);
			object varName = CallMethod(v, "ToString", edvServer.edvar(pvarlink, edvClient, edvJSData).Value);
			// The suffix is used only when it is truthy in JScript, so a null or empty psubvar
			// leaves the name as read.
			if ((bool)JSConvert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				// The suffix is not added twice: with value "A.B" and psubvar ".C" the name
				// becomes "A.B.C", while value "A.B.C" stays unchanged.
				if (!JSConvert.ToBoolean(CallMethod(v, "EndsWith", varName, psubvar), true))
				{
					varName = Plus.DoOp(JSConvert.ToString(varName, true), psubvar);
				}
			}
			CallFunction(v, echo, edvServer.edvcode(varName, edvClient, edvJSData));
		}

		/// <summary>
		/// Runs code of the variable named by pvarlink's value plus psubvar and returns the result
		/// without echoing; unlike EdvEchoCodeLinked it does not check whether the name already
		/// ends with the suffix.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] localVars = EnclosingLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			string linkedName = JSConvert.ToString(CallMethod(v, "ToString", edvServer.edvar(pvarlink, edvClient, edvJSData).Value), true);
			// string.Concat treats a null psubvar as empty, so the linked name is then used alone.
			return edvServer.edvcode(string.Concat(linkedName, psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// Returns a variable either from inside edvSender or from the server lookup for the
		/// current client and request data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = EnclosingLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// Loose comparison with null, so a sender that is null, undefined or DBNull falls
			// through to the server lookup.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName];
			}
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Looks up varLinkName, converts its value to text and uses that text as the name of the
		/// variable returned, for example a link whose value is "X.Y" returns variable X.Y.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
		{
			object[] localVars = EnclosingLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			string linkedName = JSConvert.ToString(CallMethod(v, "ToString", edvServer.edvar(varLinkName, edvClient, edvJSData).Value), true);
			return edvServer.edvar(linkedName, edvClient, edvJSData);
		}

		/// <summary>
		/// Returns only the Value of the variable found through the server lookup.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, VsaEngine v, string varName)
		{
			object[] localVars = EnclosingLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns the variable's serialized value, or DBNull.Value when that value's runtime type
		/// is an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
		{
			object[] localVars = EnclosingLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// The type test is late-bound through GetType and IsArray on the value itself.
			object isArray = GetMember(v, "IsArray", CallMethod(v, "GetType", value));
			if (JSConvert.ToBoolean(isArray, true))
			{
				return DBNull.Value;
			}
			return value;
		}

		/// <summary>
		/// Returns the Name of the resolved variable, looked up inside edvSender when one is given,
		/// otherwise through the server.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = EnclosingLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			if (!Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName].Name;
			}
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Only the client is read from the enclosing frame, since this helper does not use the
		/// request data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)EnclosingLocals(v)[0];
			// Without a new name the variable built from the model is returned as is; with one it
			// is cloned by the client under that name.
			if (newName == null)
			{
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Runs the code of pvar and returns its result; a non-null args replaces the caller's
		/// request data with new request data built from it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
		{
			object[] localVars = EnclosingLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Pauses for a debugger and evaluates each string it returns until it returns null; each
		/// result, or an error text, is handed back on the next pause.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			// Both values start as null and are copied into the frame before each evaluation so
			// evaluated code can see them under their names.
			object errorValue = null;
			object returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)EnclosingLocals(v)[2];
			string toEval;
			// The debug id is 0 when there is no request data, and the reported this object falls
			// back to @this when thisObject is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// The helper's locals are written into its own frame, and edvJSData into the
					// enclosing frame, before evaluation so the evaluated code reads current
					// values.
					EnclosingLocals(v)[2] = edvJSData;
					object[] frame = CurrentLocals(v);
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = errorValue;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					// Evaluates the text in the running engine, so it can read and assign the
					// frame variables named above.
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					// After evaluation every local is read back from the frames, so assignments
					// made by the evaluated code survive into the next round.
					edvJSData = (EDV.EDVServer.EDVJSData)EnclosingLocals(v)[2];
					frame = CurrentLocals(v);
					line = (int)JSConvert.Coerce2(frame[0], TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = JSConvert.ToString(frame[3], true);
					errorValue = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues = evaluated;
				}
				catch (Exception error)
				{
					// On failure the exception's JScript value is kept and the next pause receives
					// "Error : " followed by its text.
					errorValue = Try.JScriptExceptionValue(error, v);
					localValues = string.Concat("Error : ", JSConvert.ToString(errorValue, true));
				}
			}
			// After the last pause the locals are written back once more, leaving the frames in
			// step with the final values.
			EnclosingLocals(v)[2] = edvJSData;
			object[] localVars = CurrentLocals(v);
			localVars[0] = line;
			localVars[1] = localValues;
			localVars[2] = thisObject;
			localVars[3] = toEval;
			localVars[4] = errorValue;
			localVars[5] = returnValue;
			localVars[6] = edvJSData;
		}

		/// <summary>
		/// HTML-encodes string values; any other value, including null, is returned unchanged.
		/// </summary>
		private static object HtmlEncodeText(object value)
		{
			string text = value as string;
			return text != null ? WebUtility.HtmlEncode(text) : value;
		}

		/// <summary>
		/// Describes one named, typed local slot for a stack frame or nested function.
		/// </summary>
		private static JSLocalField Field(string name, Type type, int slot)
		{
			return new JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Declares a JScript function implemented by the static method methodName of this class,
		/// in the scope at the top of the engine's stack when called.
		/// </summary>
		private static ScriptFunction DeclareFunction(VsaEngine engine, string name, string methodName, string[] parameters, JSLocalField[] fields, bool mustSaveStackLocals, string text)
		{
			return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTML__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
		}

		/// <summary>
		/// Locals of the scope above the running helper's own frame; for helpers called from Where
		/// this is Where's frame.
		/// </summary>
		private static object[] EnclosingLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Locals of the frame at the top of the engine's stack, the running function's own slots.
		/// </summary>
		private static object[] CurrentLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// The this value of the top scope, used as the receiver for late-bound calls.
		/// </summary>
		private static object DefaultThisObject(VsaEngine engine)
		{
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Late-bound call of a function value with the given arguments, as a plain call, not a
		/// construction.
		/// </summary>
		private static object CallFunction(VsaEngine engine, object function, params object[] args)
		{
			return LateBinding.CallValue(DefaultThisObject(engine), function, args, false, false, engine);
		}

		/// <summary>
		/// Late-bound indexer read, as in target[key]; the brackets flag makes CallValue index
		/// rather than call.
		/// </summary>
		private static object GetIndex(VsaEngine engine, object target, object key)
		{
			return LateBinding.CallValue(DefaultThisObject(engine), target, new object[] { key }, false, true, engine);
		}

		/// <summary>
		/// Reads a named member of target through late binding.
		/// </summary>
		private static object GetMember(VsaEngine engine, string name, object target)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Assigns a named member of target through late binding.
		/// </summary>
		private static void SetMember(VsaEngine engine, string name, object target, object value)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Calls a named method on target through late binding with the given arguments.
		/// </summary>
		private static object CallMethod(VsaEngine engine, string name, object target, params object[] args)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}
	}
}
