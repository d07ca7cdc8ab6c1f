/*
 * Builds the HTML edit form for one row of a data table and returns it as a string from Where.
 * Where pushes a 20-slot script stack frame and creates nested script functions (echo, edvar,
 * edvcode and others) that are bound to this class's static methods. It stores them, together with
 * the call's client, sender and data, in a C# array that mirrors the frame, then writes markup
 * through echo, which appends to a StringBuilder held in frame slot 3. The nested functions read
 * and write the enclosing frame rather than the array, so every call is wrapped in StoreLocals and
 * LoadLocals. The NEWROW variable decides whether the identifier can be edited, whether a delete
 * link appears, and whether the hidden submit field says Insert or Update.
 */
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System;
using System.Net;
using System.Text;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script variable whose Where override produces the row form; the constructor attaches the
	/// instance to the parent of the variable it is built for.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE : JSCVariable
	{
		/// <summary>
		/// JScript text of the form template, assigned once by the static constructor; its echo and
		/// edvar steps match the sequence of calls Where makes.
		/// </summary>
		public static object _edvjsc_source;

		public const double _edvjsc_time = 1.8331867016659243E+21;

		public static int _edvjsc_line;

		/// <summary>
		/// Runs once for the type, before first use, and sets both static fields.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE()
		{
			__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE._edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\"<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\t\\r\\n\\t<table>\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value); \r\n\t\t\t\t\t\telse {\r\necho(\"<input id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value);\r\necho(\"\\\" size=\\\"4\\\">\");\r\n}\r\necho(\"</td>\\r\\n\\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Designation\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.DESIGNATION\").Value);\r\necho(\"\\\" size=\\\"45\\\"></td>\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.Ramassage.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\\r\\n\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW\").Value) {\r\necho(\"\\r\\n\\t<a edvroot=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n\\r\\n</form>\\r\\n\");";
			__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE._edvjsc_line = 17587;
		}

		private void Initialize()
		{
		}

		/// <summary>
		/// Attaches the script object to v.Parent, not to v: me always becomes the parent. The
		/// parent's jscObject is pointed back here only when that parent does not compare equal to
		/// DBNull under JScript equality; otherwise the constructor returns early and the parent
		/// keeps its jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE(Variable v, Client edvClient)
		{
			this.Initialize();
			IVariable parent = v.Parent;
			this.me = (Variable)parent;
			if (Equality.JScriptEquals(parent, DBNull.Value))
			{
				return;
			}
			this.me.jscObject = this;
		}

		/// <summary>
		/// Returns the form markup for edvSender, or DBNull.Value when frame slot 3 still holds no
		/// buffer at the end. The slot order declared below is fixed. The nested functions and
		/// LoadLocals address slots by index: 0 client, 1 sender, 2 data, 3 output buffer, 4 echo,
		/// 8 edvar, 18 root path, 19 return value. Reordering or inserting JSLocalField entries
		/// would make them read the wrong values.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
			{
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
				new JSLocalField("session", typeof(object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(object).TypeHandle, 17),
				new JSLocalField("_RootPath", typeof(string).TypeHandle, 18),
				new JSLocalField("return value", typeof(object).TypeHandle, 19)
			}, engine);
			// C# mirror of the frame's 20 slots, indexed the same way; nested functions only see
			// the frame copy, so this array must be pushed and pulled around each script call.
			object[] locals = new object[20];
			// The finally block pops the frame pushed above even when a nested call throws; the
			// result is read from the array after the pop.
			try
			{
				// Each declaration binds a script function name to a static method of this class,
				// lists its parameters and the frame slots it uses, and carries its JScript source
				// text; echo is served by EchoExpression.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "echo", "EchoExpression", new string[]
				{
					"expr",
					"newLine"
				}, new JSLocalField[]
				{
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode runs code through edvServer.edvcode and echoes the result, served by
				// EchoCode.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvechocode", "EchoCode", new string[]
				{
					"pvar",
					"args"
				}, new JSLocalField[]
				{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// edvechocodelinked resolves a code name from another variable's value before
				// running and echoing it, served by EchoCodeLinked.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "EchoCodeLinked", new string[]
				{
					"pvarlink",
					"psubvar"
				}, new JSLocalField[]
				{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// edvcodelinked is the returning form of the linked call, with no echo, served by
				// CodeLinked.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "CodeLinked", new string[]
				{
					"pvarlink",
					"psubvar"
				}, new JSLocalField[]
				{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the lookup that ReadVariableProperty calls through slot 8, served by
				// GetVariable.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvar", "GetVariable", new string[]
				{
					"varName",
					"edvSender"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked resolves one variable by the value of another, served by
				// GetLinkedVariable.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvarlinked", "GetLinkedVariable", new string[]
				{
					"varLinkName"
				}, new JSLocalField[]
				{
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvarvalue", "GetVariableValue", new string[]
				{
					"varName"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized hides array-valued serialized values, served by
				// GetVariableValueSerialized.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "GetVariableValueSerialized", new string[]
				{
					"varName"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvarname", "GetVariableName", new string[]
				{
					"varName",
					"edvSender"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew builds a variable from a model and optionally clones it under a new name,
				// served by NewVariable.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvnew", "NewVariable", new string[]
				{
					"source",
					"newName"
				}, new JSLocalField[]
				{
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvcode", "RunCode", new string[]
				{
					"pvar",
					"args"
				}, new JSLocalField[]
				{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The first flag is true only here; DebugPause is the one method marked
				// HasStackFrame, because it reads and writes its own seven-slot frame around each
				// eval.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "DebugPause", new string[]
				{
					"line",
					"localValues",
					"thisObject"
				}, new JSLocalField[]
				{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:239", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The output buffer starts as null; EchoExpression creates it on the first echo
				// and stores it back into the frame.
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
				// The session slot holds the client's jsObject, or null when the client compares
				// equal to DBNull under JScript equality.
				locals[16] = (!Equality.JScriptEquals(edvClient, DBNull.Value)) ? (object)edvClient.jsObject : null;
				// The arguments slot takes edvJSData.Arguments under the same DBNull rule.
				locals[17] = (!Equality.JScriptEquals(edvJSData, DBNull.Value)) ? (object)edvJSData.Arguments : null;
				// The sender's Domain becomes _RootPath, the prefix of the input names; if Domain
				// were "a." the identifier field would be named "a.DataTable.Row.Id".
				locals[18] = edvSender.Domain;
				locals[19] = null;

				// Markup is written strictly in document order, and each call appends to the
				// slot-3 buffer, so moving a call moves its text in the output.
				this.CallEcho(locals, "<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
				// The Name of the submit variable becomes the hidden edvcode value and is written
				// without HTML encoding.
				this.CallEchoVariableProperty(locals, ".{VELDETEC}.ADMIN.SAISIE.SUBMIT", "Name");
				this.CallEcho(locals, "\">\r\n\t\r\n\t<table>\r\n\t<tr><td>Identifiant</td><td>");
				// NEWROW is tested with JScript truthiness: false, 0, an empty string, null or
				// undefined mean an existing row. For such a row the identifier is shown as
				// encoded text that cannot be edited.
				if (!Convert.ToBoolean(this.ReadVariableProperty(locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW", "Value"), true))
				{
					this.CallEchoEncodedVariableProperty(locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID", "Value");
				}
				else
				{
					// For a new row the identifier becomes an editable input named from the root
					// path.
					this.CallEcho(locals, "<input id='txtId' name=\"");
					this.CallEcho(locals, locals[18]);
					this.CallEcho(locals, "DataTable.Row.Id\" value=\"");
					this.CallEchoEncodedVariableProperty(locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID", "Value");
					this.CallEcho(locals, "\" size=\"4\">");
				}
				// The designation input is written for both new and existing rows; only its value
				// is HTML-encoded, and the root-path prefix is written as is.
				this.CallEcho(locals, "</td>\r\n\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\"");
				this.CallEcho(locals, locals[18]);
				this.CallEcho(locals, "DataTable.Row.Designation\" value=\"");
				this.CallEchoEncodedVariableProperty(locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.DESIGNATION", "Value");
				this.CallEcho(locals, "\" size=\"45\"></td>\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\t\t\tonclick=\"if(edv.Veldetec.saisie.Ramassage.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n");
				// NEWROW is read again rather than reused from the first test, so the delete link
				// only appears for existing rows.
				if (!Convert.ToBoolean(this.ReadVariableProperty(locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW", "Value"), true))
				{
					this.CallEcho(locals, "\r\n\t<a edvroot=\"");
					// The delete link carries the Domain and ShortName of the RAMASSAGE variable
					// as its edvroot and name attributes; its onclick passes the link element
					// itself to deleteRow.
					this.CallEchoVariableProperty(locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE", "Domain");
					this.CallEcho(locals, "\" name=\"");
					this.CallEchoVariableProperty(locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE", "ShortName");
					this.CallEcho(locals, "\" href=\"#\" title=\"Suppression de l'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>");
				}
				this.CallEcho(locals, "</td>\r\n\t</table>\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
				// tableName is the ShortName of the sender's parent, read directly from slot 1 and
				// not encoded.
				this.CallEcho(locals, ((Variable)locals[1]).Parent.ShortName);
				this.CallEcho(locals, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
				// Written out like CallEcho: the frame is synced before the NEWROW read and the
				// echo call, so the nested echo sees the current buffer. A true NEWROW writes
				// "Insert" and a false one writes "Update".
				this.StoreLocals(locals);
				object thisObject = this.DefaultThisObject();
				bool newRow = Convert.ToBoolean(this.ReadVariableProperty(locals, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW", "Value"), true);
				LateBinding.CallValue(thisObject, locals[4], new object[]
				{
					newRow ? "Insert" : "Update"
				}, false, false, engine);
				// Pulls back the buffer that echo may have replaced in the frame.
				this.LoadLocals(locals);
				this.CallEcho(locals, "\">\r\n\r\n</form>\r\n");

				// Slot 3 was refreshed from the frame by the last LoadLocals, so it holds the
				// buffer that EchoExpression built.
				StringBuilder stringBuilder = (StringBuilder)locals[3];
				if (!Equality.JScriptEquals(stringBuilder, DBNull.Value))
				{
					// The frame is synced around ToString in the same way as around every other
					// call.
					this.StoreLocals(locals);
					string text = stringBuilder.ToString();
					this.LoadLocals(locals);
					locals[19] = text;
				}
				else
				{
					// With no buffer the method returns DBNull.Value instead of a string.
					locals[19] = DBNull.Value;
				}
				// The final store leaves the frame's return-value slot equal to locals[19].
				this.StoreLocals(locals);
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return locals[19];
		}

		/// <summary>
		/// Gets the default this object from the activation object on top of the engine's
		/// script-object stack, which during Where is the frame Where pushed; late-bound calls use
		/// it as their receiver.
		/// </summary>
		private object DefaultThisObject()
		{
			return ((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Copies all 20 array entries into the top frame. This is only valid between the push in
		/// Where and the pop in its finally block, while that frame is on top.
		/// </summary>
		private void StoreLocals(object[] locals)
		{
			object[] frame = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			for (int i = 0; i < locals.Length; i++)
			{
				frame[i] = locals[i];
			}
		}

		/// <summary>
		/// Reads back only the slots nested functions may change (0–3 and 16–19); the function
		/// slots 4–15 keep their C# values. Slot 18 is passed through JScript string conversion.
		/// </summary>
		private void LoadLocals(object[] locals)
		{
			object[] frame = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			locals[0] = (Client)frame[0];
			locals[1] = (Variable)frame[1];
			locals[2] = (EDVJSData)frame[2];
			locals[3] = (StringBuilder)frame[3];
			locals[16] = frame[16];
			locals[17] = frame[17];
			locals[18] = Convert.ToString(frame[18], true);
			locals[19] = frame[19];
		}

		/// <summary>
		/// Pushes the array to the frame, calls the echo function from slot 4 with one argument so
		/// no newLine is passed and the text is appended without a line break, then reloads so a
		/// buffer created by EchoExpression reaches locals[3].
		/// </summary>
		private void CallEcho(object[] locals, object text)
		{
			this.StoreLocals(locals);
			LateBinding.CallValue(this.DefaultThisObject(), locals[4], new object[]
			{
				text
			}, false, false, ((INeedEngine)this).GetEngine());
			this.LoadLocals(locals);
		}

		/// <summary>
		/// Calls the script edvar from slot 8 with no sender, so the lookup goes through
		/// edvServer.edvar, then reads propertyName from the result by late binding. For example,
		/// (NEWROW, "Value") yields that variable's Value.
		/// </summary>
		private object ReadVariableProperty(object[] locals, string varName, string propertyName)
		{
			LateBinding property = new LateBinding(propertyName);
			this.StoreLocals(locals);
			object variable = LateBinding.CallValue(this.DefaultThisObject(), locals[8], new object[]
			{
				varName
			}, false, false, ((INeedEngine)this).GetEngine());
			this.LoadLocals(locals);
			property.obj = Convert.ToObject(variable, ((INeedEngine)this).GetEngine());
			return property.GetNonMissingValue();
		}

		/// <summary>
		/// Echoes a property without HTML encoding. The outer store and load wrap
		/// ReadVariableProperty, which does its own syncing, so the echo call runs on a current
		/// frame.
		/// </summary>
		private void CallEchoVariableProperty(object[] locals, string varName, string propertyName)
		{
			this.StoreLocals(locals);
			object thisObject = this.DefaultThisObject();
			object echo = locals[4];
			object value = this.ReadVariableProperty(locals, varName, propertyName);
			LateBinding.CallValue(thisObject, echo, new object[]
			{
				value
			}, false, false, ((INeedEngine)this).GetEngine());
			this.LoadLocals(locals);
		}

		/// <summary>
		/// Echoes a property after HTML encoding. Null, DBNull and undefined values pass through as
		/// is, and echo turns them into empty text. Any other value is converted to a string and
		/// encoded; a designation "A&lt;B" is written as "A&amp;lt;B".
		/// </summary>
		private void CallEchoEncodedVariableProperty(object[] locals, string varName, string propertyName)
		{
			object value = this.ReadVariableProperty(locals, varName, propertyName);
			if (value != null && !(value is DBNull) && !string.Equals(Typeof.JScriptTypeof(value), "undefined"))
			{
				value = WebUtility.HtmlEncode(Convert.ToString(value, true));
			}
			this.CallEcho(locals, value);
		}

		/// <summary>
		/// Serves echo. Its own frame is on top, so GetParent gives Where's frame, whose slot 3
		/// holds the buffer. expr is turned into text by its JScript type: strings stay as they
		/// are, booleans become "true"/"false", dates and other objects go through ToString, and
		/// undefined, null and DBNull become empty. For example, true gives "true" and 5 gives "5".
		/// The buffer is created on first use and written back to slot 3 so Where's LoadLocals
		/// picks it up; newLine true uses AppendLine.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EchoExpression(object @this, VsaEngine v, object expr, bool newLine)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			StringBuilder stringBuilder = (StringBuilder)((StackFrame)parent).localVars[3];
			parent.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			string code = Typeof.JScriptTypeof(expr);
			if (!string.Equals(code, "string"))
			{
				if (string.Equals(code, "boolean"))
				{
					// Uses JScript boolean conversion, then maps the result to the literal text.
					expr = ((!Convert.ToBoolean(expr, true)) ? "false" : "true");
				}
				else if (string.Equals(code, "datetime"))
				{
					dateToString.obj = Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
				}
				else if (string.Equals(code, "undefined"))
				{
					expr = string.Empty;
				}
				else if (Equality.JScriptEquals(expr, DBNull.Value))
				{
					expr = string.Empty;
				}
				else
				{
					valueToString.obj = Convert.ToObject(expr, v);
					expr = valueToString.Call(new object[0], false, false, v);
				}
			}
			// A missing buffer is created here, so Where's first echo is what allocates it.
			if (Equality.JScriptEquals(stringBuilder, DBNull.Value))
			{
				stringBuilder = new StringBuilder();
			}
			if (newLine)
			{
				stringBuilder.AppendLine(Convert.ToString(expr, true));
			}
			else
			{
				stringBuilder.Append(expr);
			}
			// The buffer is stored back into the enclosing frame, because a buffer created here
			// would otherwise be lost.
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent2).localVars[3] = stringBuilder;
			parent2.GetParent();
		}

		/// <summary>
		/// Serves edvechocode. It runs pvar through edvServer.edvcode with the frame's client,
		/// using a new EDVJSData built from args when args is not null and the frame's data
		/// otherwise, then echoes the result. It always returns null. Client, data and echo are
		/// written to the enclosing frame before the echo call and read back and written again
		/// after it, keeping Where's slots consistent across the nested echo.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EchoCode(object @this, VsaEngine v, object pvar, object args)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			string result = null;
			Client client = (Client)localVars[0];
			EDVJSData edvjsdata = (EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
			parent.GetParent();
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent2).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			localVars[4] = echo;
			parent2.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]
			{
				edvServer.edvcode(pvar, client, (args != null) ? new EDVJSData(args) : edvjsdata)
			}, false, false, v);
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent3).localVars;
			client = (Client)localVars[0];
			edvjsdata = (EDVJSData)localVars[2];
			echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
			parent3.GetParent();
			ScriptObject parent4 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent4).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			localVars[4] = echo;
			parent4.GetParent();
			return result;
		}

		/// <summary>
		/// Serves edvechocodelinked. It uses the Value of variable pvarlink as a code name. If
		/// psubvar is truthy and the name does not already end with it, psubvar is appended: link
		/// value "A.B" with ".C" gives "A.B.C", while with ".B" it stays "A.B". It then runs
		/// edvcode on that name with the frame's data and echoes the result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			Client client = (Client)localVars[0];
			EDVJSData edvjsdata = (EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
			parent.GetParent();
			LateBinding linkToString = new LateBinding("ToString");
			LateBinding endsWith = new LateBinding("EndsWith");
			linkToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, edvjsdata).Value, v);
			object varName = linkToString.Call(new object[0], false, false, v);
			// A null or empty psubvar is falsy under JScript coercion and skips the suffix step.
			if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				endsWith.obj = Convert.ToObject(varName, v);
				if (!Convert.ToBoolean(endsWith.Call(new object[]
				{
					psubvar
				}, false, false, v), true))
				{
					varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
				}
			}
			// The frame is synced before the nested echo call, as in EchoCode.
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent2).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			localVars[4] = echo;
			parent2.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]
			{
				edvServer.edvcode(varName, client, edvjsdata)
			}, false, false, v);
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent3).localVars;
			client = (Client)localVars[0];
			edvjsdata = (EDVJSData)localVars[2];
			echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
			parent3.GetParent();
			ScriptObject parent4 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent4).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			localVars[4] = echo;
			parent4.GetParent();
		}

		/// <summary>
		/// Serves edvcodelinked. Like EchoCodeLinked, but psubvar is always appended, with no
		/// EndsWith check, and the edvcode result is returned instead of echoed. In C# string
		/// concatenation a null psubvar adds nothing.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object CodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			Client client = (Client)localVars[0];
			EDVJSData edvjsdata = (EDVJSData)localVars[2];
			parent.GetParent();
			object result = edvServer.edvcode(Convert.ToString(new LateBinding("ToString")
			{
				obj = Convert.ToObject(edvServer.edvar(pvarlink, client, edvjsdata).Value, v)
			}.Call(new object[0], false, false, v), true) + psubvar, client, edvjsdata);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent2).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			parent2.GetParent();
			return result;
		}

		/// <summary>
		/// Serves edvar. When a sender is given, the sender is indexed by varName; otherwise the
		/// name is resolved through edvServer.edvar with the frame's client and data. Under JScript
		/// equality an undefined sender also takes the server path.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable GetVariable(object @this, VsaEngine v, string varName, Variable edvSender)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			IVariable variable;
			Client client = (Client)localVars[0];
			EDVJSData edvjsdata = (EDVJSData)localVars[2];
			parent.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
			{
				variable = edvSender[varName];
			}
			else
			{
				variable = edvServer.edvar(varName, client, edvjsdata);
			}
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent2).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			parent2.GetParent();
			return variable;
		}

		/// <summary>
		/// Serves edvarlinked: the Value of variable varLinkName, converted to a string, names the
		/// variable that is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable GetLinkedVariable(object @this, VsaEngine v, string varLinkName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			Client client = (Client)localVars[0];
			EDVJSData edvjsdata = (EDVJSData)localVars[2];
			parent.GetParent();
			IVariable variable = edvServer.edvar(Convert.ToString(new LateBinding("ToString")
			{
				obj = Convert.ToObject(edvServer.edvar(varLinkName, client, edvjsdata).Value, v)
			}.Call(new object[0], false, false, v), true), client, edvjsdata);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent2).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			parent2.GetParent();
			return variable;
		}

		/// <summary>
		/// Serves edvarvalue: returns the Value of the variable resolved through the server, and
		/// writes the client and data back to the frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object GetVariableValue(object @this, VsaEngine v, string varName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			Client client = (Client)localVars[0];
			EDVJSData edvjsdata = (EDVJSData)localVars[2];
			parent.GetParent();
			object value = edvServer.edvar(varName, client, edvjsdata).Value;
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent2).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			parent2.GetParent();
			return value;
		}

		/// <summary>
		/// Serves edvarvalueserialized: returns ValueSerialized unless its runtime type is an
		/// array, in which case it returns DBNull.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object GetVariableValueSerialized(object @this, VsaEngine v, string varName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			object value;
			object result;
			Client client = (Client)localVars[0];
			EDVJSData edvjsdata = (EDVJSData)localVars[2];
			parent.GetParent();
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			value = edvServer.edvar(varName, client, edvjsdata).ValueSerialized;
			getType.obj = Convert.ToObject(value, v);
			isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			if (!Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			{
				result = value;
			}
			else
			{
				result = DBNull.Value;
			}
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent2).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			parent2.GetParent();
			return result;
		}

		/// <summary>
		/// Serves edvarname: gets the Name with the same sender-or-server choice as GetVariable.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string GetVariableName(object @this, VsaEngine v, string varName, Variable edvSender)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			string name;
			Client client = (Client)localVars[0];
			EDVJSData edvjsdata = (EDVJSData)localVars[2];
			parent.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
			{
				name = edvSender[varName].Name;
			}
			else
			{
				name = edvServer.edvar(varName, client, edvjsdata).Name;
			}
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent2).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			parent2.GetParent();
			return name;
		}

		/// <summary>
		/// Serves edvnew: with no newName, returns Variable.FromModel(source); otherwise the client
		/// clones that model under newName. Only the client slot is read and written back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable NewVariable(object @this, VsaEngine v, object source, string newName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Client client = (Client)((StackFrame)parent).localVars[0];
			parent.GetParent();
			IVariable result = (newName == null) ? Variable.FromModel(source) : client.Clone(Variable.FromModel(source), newName);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent2).localVars[0] = client;
			parent2.GetParent();
			return result;
		}

		/// <summary>
		/// Serves edvcode: runs pvar through edvServer.edvcode, choosing the data as EchoCode does,
		/// and returns the result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object RunCode(object @this, VsaEngine v, object pvar, object args)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			Client client = (Client)localVars[0];
			EDVJSData edvjsdata = (EDVJSData)localVars[2];
			parent.GetParent();
			object result = edvServer.edvcode(pvar, client, (args != null) ? new EDVJSData(args) : edvjsdata);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			localVars = ((StackFrame)parent2).localVars;
			localVars[0] = client;
			localVars[2] = edvjsdata;
			parent2.GetParent();
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasStackFrame)]
		public static void DebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object errorValue = null;
			object returnValue = null;
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDVJSData edvjsdata = (EDVJSData)((StackFrame)parent).localVars[2];
			parent.GetParent();
			string toEval;
			while ((toEval = EDVDebug.Pause((!Equality.JScriptEquals(edvjsdata, DBNull.Value)) ? edvjsdata.edvDebugId : 0L, line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value))) ? thisObject : @this)) != null)
			{
				try
				{
					// Before eval the enclosing data slot and this method's own seven frame slots
					// are written, so the evaluated text can read and assign line, localValues,
					// thisObject and the others by name.
					ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)parent2).localVars[2] = edvjsdata;
					parent2.GetParent();
					object[] localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = errorValue;
					localVars[5] = returnValue;
					localVars[6] = edvjsdata;
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					// After eval every local is reloaded from the frames to pick up assignments
					// made by the evaluated text.
					ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
					edvjsdata = (EDVJSData)((StackFrame)parent3).localVars[2];
					parent3.GetParent();
					localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(localVars[0], TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = Convert.ToString(localVars[3], true);
					errorValue = localVars[4];
					returnValue = localVars[5];
					edvjsdata = (EDVJSData)localVars[6];
					// The eval result overwrites localValues even if the evaluated text assigned
					// localValues itself.
					localValues = evaluated;
				}
				catch (Exception ex)
				{
					// A failing evaluation is kept in errorValue and reported to the next Pause
					// call through localValues.
					errorValue = Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Convert.ToString(errorValue, true);
				}
			}
			// On exit the final locals are written back to both frames, matching the state after
			// the last loop pass.
			ScriptObject parent4 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent4).localVars[2] = edvjsdata;
			parent4.GetParent();
			object[] frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			frameVars[0] = line;
			frameVars[1] = localValues;
			frameVars[2] = thisObject;
			frameVars[3] = toEval;
			frameVars[4] = errorValue;
			frameVars[5] = returnValue;
			frameVars[6] = edvjsdata;
		}
	}
}
