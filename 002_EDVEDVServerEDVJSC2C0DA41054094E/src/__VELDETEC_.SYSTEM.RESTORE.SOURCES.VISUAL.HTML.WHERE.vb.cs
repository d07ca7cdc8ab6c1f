/*
 * Renders the restore-sources page as an HTML fragment: a log line followed by a table with one
 * row per source. Where pushes a script stack frame, fills its numbered slots with the client, the
 * call data and the helper functions, and then writes markup through echo. echo collects all
 * output in a StringBuilder kept in slot 3, and Where returns that text at the end. The nested
 * static helpers find that frame from the engine's scope stack and read and write slots by index,
 * so the slot layout declared in Where is a contract they all share. GetDureeString and
 * FormatDuree format a date as its value plus the time elapsed since then.
 */
using Microsoft.JScript;

using System;
using System.Collections;
using System.Data;
using System.Net;
using System.Text;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using Convert = Microsoft.JScript.Convert;

	/// <summary>
	/// Serializable script variable class whose Where method produces the HTML. The constructor
	/// registers the instance with the parent of the variable it receives.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE : JSCVariable
	{
	
	/// <summary>
	/// Script text for this page as a single string literal. Where and the nested helpers below
	/// carry out its steps, using HtmlText and JsText to escape values on output.
	/// </summary>
	public static object _edvjsc_source = "echo(\"<i>Log : \");\r\necho(edvar(\".{VELDETEC}.SYSTEM.RESTORE.LOG\").Value);\r\necho(\"</i>\\r\\n<table class=\\\"EDVDataTable\\\">\\r\\n<thead><tr>\\r\\n\\t<th>&nbsp;</th>\\r\\n\\t<th>Clé</th>\\r\\n\\t<th>Nom</th>\\r\\n\\t<th>Dernière recherche</th>\\r\\n\\t<th>Date du backup</th>\\r\\n\\t<th>Comment</th>\\r\\n</tr></thead>\\r\\n<tbody>\\r\\n\");\r\nfunction GetDureeString(pDate)\r\n{\r\n\techo(pDate.ToString(\"dd/MM/yy HH:mm\") + \"<br><small>(il y a \");\r\n\tvar lDuree=DateTime.Now.Subtract((DateTime)(pDate));\r\n\tlDuree =lDuree.Ticks;\r\n\tif (lDuree > TimeSpan.TicksPerDay*365) echo((lDuree / (TimeSpan.TicksPerDay*365)).ToString(\"0\") + \" an(s)\");\t\r\n\telse if (lDuree > (TimeSpan.TicksPerDay*30)) echo((lDuree / (TimeSpan.TicksPerDay * 30)).ToString(\"0\") + \" mois\");\t\t\r\n\telse if (lDuree > TimeSpan.TicksPerDay) echo((lDuree / TimeSpan.TicksPerDay).ToString(\"0\") + \" j\");\t\t\r\n\telse if (lDuree > TimeSpan.TicksPerHour) echo((lDuree / TimeSpan.TicksPerHour).ToString(\"0\") + \" h\");\t\t\r\n\telse if(lDuree > TimeSpan.TicksPerMinute) echo((lDuree / TimeSpan.TicksPerMinute).ToString(\"0\") + \" min\");\t\t\r\n\telse echo((lDuree / TimeSpan.TicksPerSecond).ToString(\"0\") + \" sec\");\t\t\r\n\techo(\")</small>\");\r\n}\r\nvar lResetDateName = edvar(\".{VELDETEC}.SYSTEM.RESTORE.RESETDATE\").Name;\r\nfor(var lRow in edvar(\".{VELDETEC}.SYSTEM.RESTORE.SOURCES\").Select(\"\", \"LastDate DESC, Select DESC\"))\r\n{\r\necho(\"<tr \");\r\nif(!lRow[\"Select\"]) echo(\"style=\\\"background-color:#CCCCCC\\\"\")\r\necho(\">\\r\\n\\t<td>\");\r\nif(lRow[\"Select\"])\r\n\t\t{\r\necho(\"<input type=\\\"checkbox\\\" checked disabled>\");\r\n}\r\necho(\"</td>\\r\\n\\t<td>\");\r\necho(lRow[\"IdClient\"] + \".\" + lRow[\"IdChai\"] + \".\" + lRow[\"IdPoste\"]);\r\necho(\"</td>\\r\\n\\t<td>\");\r\necho(lRow[\"Nom\"]);\r\necho(\"</td>\\r\\n\\t<td>\");\r\nif(lRow[\"LastDate\"]!=null)\r\n\t{\tGetDureeString(lRow[\"LastDate\"]);\r\necho(\"&nbsp;<a href=\\\"\\\" onClick=\\\"edvSet('\");\r\necho(lResetDateName);\r\necho(\".IdClient=\");\r\necho(lRow[\"IdClient\"]);\r\necho(\"&\");\r\necho(lResetDateName);\r\necho(\".IdChai=\");\r\necho(lRow[\"IdChai\"]);\r\necho(\"&\");\r\necho(lResetDateName);\r\necho(\".IdPoste=\");\r\necho(lRow[\"IdPoste\"]);\r\necho(\"&\");\r\necho(lResetDateName);\r\necho(\"=true')\\\">X</a>\\r\\n\\t\");\r\n}\r\necho(\"</td>\\r\\n\\t<td>\");\r\nif(lRow[\"BackupDate\"]!=null) {\r\n\t\tGetDureeString(lRow[\"BackupDate\"]);\t\t\r\n\t}\r\necho(\"</td>\\r\\n\\t<td>\");\r\necho(lRow[\"Comment\"]);\r\necho(\"</td>\\r\\n</tr>\");\r\n}\r\necho(\"\\r\\n</tbody></table>\\r\\n\");";

	private void Initialize () {}


	public const double _edvjsc_time = 1.8331867016685906E+21;

	public static int _edvjsc_line = 2873;


		/// <summary>
		/// Takes the parent of the given variable, not the variable itself, and attaches this
		/// object to it only when that parent is not null.
		/// </summary>
		public		__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE(Variable v, Client edvClient) {Initialize();
			IVariable parent;
			{me = (Variable) (object)( parent = v.Parent);
			// Script-style equality with DBNull.Value is the null test used throughout this class,
			// so a variable with no parent returns here without attaching this object.
			if (Equality.JScriptEquals( parent, DBNull.Value)) {
				return ;}

			// Runs only when the variable has a parent, so this object is attached to that parent.
			me.jscObject = (JSCVariable) this;}
		}

		/// <summary>
		/// Calls a script function value late-bound, with the default this object of the activation
		/// object on top of the engine's stack. When brackets is true, the call becomes an indexed
		/// read on the target instead of a call, which is how Where reads row columns such as
		/// row["Select"].
		/// </summary>
		private static object CallInScope (VsaEngine engine, object function, bool brackets, params object[] arguments)
		{
			return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, arguments, false, brackets, engine);
		}

		/// <summary>
		/// Turns a script value into text for an HTML element body. Null or DBNull gives an empty
		/// string, and anything else is converted with script rules and then HTML-encoded, so
		/// "A&amp;B" becomes "A&amp;amp;B" and a literal &lt;b&gt; becomes &amp;lt;b&amp;gt;.
		/// </summary>
		private static string HtmlText (object value)
		{
			if (Equality.JScriptEquals(value, DBNull.Value))
				return "";
			return WebUtility.HtmlEncode(Convert.ToString(value, true));
		}

		/// <summary>
		/// Converts a script value to text for a single-quoted script string inside an attribute;
		/// ASCII letters and digits are kept and every other character becomes a \uXXXX escape.
		/// </summary>
		private static string JsText (object value)
		{
			// Null or DBNull yields an empty string rather than an escaped "null".
			if (Equality.JScriptEquals(value, DBNull.Value))
				return "";
			StringBuilder sb = new StringBuilder();
			foreach (char c in Convert.ToString(value, true)) {
				if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
					sb.Append(c);
				else
					sb.Append("\\u").Append(((int)c).ToString("x4"));
			}
			return sb.ToString();
		}
						
		/// <summary>
		/// Builds the page and returns the collected markup, or DBNull when nothing was echoed. The
		/// order of steps matters: the frame must exist and its slots must be filled before the
		/// first echo, because every helper finds its data in those slots.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where (Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			// The same engine is passed to every late-bound call below, and the frame pushed on it
			// is popped in the finally block.
			VsaEngine engine = ((INeedEngine)this).GetEngine ();
			object returnValue = null;

			// Declares 22 local slots in this order. The nested helpers depend on these indices: 0
			// is the client, 2 is the call data, 3 is the echo buffer and 4 is the echo function.
			// Slot 19 holds the reset-date variable name, slot 20 the current row and slot 21 the
			// return value, so reordering this list breaks every helper.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0) , new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2) , new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) , new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4) , new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) , new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6) , new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7) , new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8) , new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9) , new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10) , new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11) , new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12) , new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13) , new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14) , new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15) , new JSLocalField("session", typeof(object).TypeHandle, 16) , new JSLocalField("arguments", typeof(object).TypeHandle, 17) , new JSLocalField("GetDureeString", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 18) , new JSLocalField("lResetDateName", typeof(object).TypeHandle, 19) , new JSLocalField("lRow", typeof(object).TypeHandle, 20) , new JSLocalField("return value", typeof(object).TypeHandle, 21)}, engine);

			try {
				// DECLARATIONS
				ScriptFunction echo = default(ScriptFunction);
				// Each helper is a script function object created below and then placed in its
				// matching frame slot.
				ScriptFunction edvechocode = default(ScriptFunction);
				ScriptFunction edvechocodelinked = default(ScriptFunction);
				ScriptFunction edvcodelinked = default(ScriptFunction);
				ScriptFunction edvar = default(ScriptFunction);
				ScriptFunction edvarlinked = default(ScriptFunction);
				ScriptFunction edvarvalue = default(ScriptFunction);
				ScriptFunction edvarvalueserialized = default(ScriptFunction);
				ScriptFunction edvarname = default(ScriptFunction);
				ScriptFunction edvnew = default(ScriptFunction);
				ScriptFunction edvcode = default(ScriptFunction);
				ScriptFunction edvDebugPause = default(ScriptFunction);
				// Function object for the date-and-duration formatter, stored in slot 18.
				ScriptFunction GetDureeString = default(ScriptFunction);

				// Source code

// XSCRIPT instance method #  0 echo
echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0) , new JSLocalField("newLine", typeof(bool).TypeHandle, 1) , new JSLocalField("return value", typeof(object).TypeHandle, 2) , new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  1 edvechocode
edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0) , new JSLocalField("args", typeof(object).TypeHandle, 1) , new JSLocalField("return value", typeof(string).TypeHandle, 2) , new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  2 edvechocodelinked
edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0) , new JSLocalField("psubvar", typeof(string).TypeHandle, 1) , new JSLocalField("varName", typeof(object).TypeHandle, 2) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) , new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  3 edvcodelinked
edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0) , new JSLocalField("psubvar", typeof(string).TypeHandle, 1) , new JSLocalField("return value", typeof(object).TypeHandle, 2) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  4 edvar
edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0) , new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1) , new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  5 edvarlinked
edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0) , new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  6 edvarvalue
edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0) , new JSLocalField("return value", typeof(object).TypeHandle, 1) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  7 edvarvalueserialized
edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0) , new JSLocalField("value", typeof(object).TypeHandle, 1) , new JSLocalField("return value", typeof(object).TypeHandle, 2) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  8 edvarname
edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0) , new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1) , new JSLocalField("return value", typeof(string).TypeHandle, 2) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  9 edvnew
edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0) , new JSLocalField("newName", typeof(string).TypeHandle, 1) , new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  10 edvcode
edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0) , new JSLocalField("args", typeof(object).TypeHandle, 1) , new JSLocalField("return value", typeof(object).TypeHandle, 2) , new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);

// XSCRIPT instance method #  11 edvDebugPause
edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0) , new JSLocalField("localValues", typeof(object).TypeHandle, 1) , new JSLocalField("thisObject", typeof(object).TypeHandle, 2) , new JSLocalField("toEval", typeof(string).TypeHandle, 3) , new JSLocalField("msg:37", typeof(object).TypeHandle, 4) , new JSLocalField("return value", typeof(object).TypeHandle, 5) , new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

// XSCRIPT JSFunctionExpression declaration
GetDureeString = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_VISUAL_HTML__WHERE).TypeHandle, "GetDureeString", "GetDureeString", new string[] {"pDate"}, new JSLocalField[] {new JSLocalField("pDate", typeof(object).TypeHandle, 0) , new JSLocalField("lDuree", typeof(object).TypeHandle, 1) , new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 2)}, false, false, "function GetDureeString(pDate)\r\n{\r\n\techo(pDate.ToString(\"dd/MM/yy HH:mm\") + \"<br><small>(il y a \");\r\n\tvar lDuree=DateTime.Now.Subtract((DateTime)(pDate));\r\n\tlDuree =lDuree.Ticks;\r\n\tif (lDuree > TimeSpan.TicksPerDay*365) echo((lDuree / (TimeSpan.TicksPerDay*365)).ToString(\"0\") + \" an(s)\");\t\r\n\telse if (lDuree > (TimeSpan.TicksPerDay*30)) echo((lDuree / (TimeSpan.TicksPerDay * 30)).ToString(\"0\") + \" mois\");\t\t\r\n\telse if (lDuree > TimeSpan.TicksPerDay) echo((lDuree / TimeSpan.TicksPerDay).ToString(\"0\") + \" j\");\t\t\r\n\telse if (lDuree > TimeSpan.TicksPerHour) echo((lDuree / TimeSpan.TicksPerHour).ToString(\"0\") + \" h\");\t\t\r\n\telse if(lDuree > TimeSpan.TicksPerMinute) echo((lDuree / TimeSpan.TicksPerMinute).ToString(\"0\") + \" min\");\t\t\r\n\telse echo((lDuree / TimeSpan.TicksPerSecond).ToString(\"0\") + \" sec\");\t\t\r\n\techo(\")</small>\");\r\n}", null, engine);

				// A null client gives a null session; otherwise the session is the client's script
				// object.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// Arguments come from the call data when it is present; otherwise they are null.
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

				// all vars to locals
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				// Slots 0 to 2 mirror the three method parameters, and edvar, edvcode and the
				// other helpers read slots 0 and 2 from here.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The echo buffer starts null. echo creates the StringBuilder on its first call
				// and stores it back here.
				locals[3] = null;
				// echo must be in slot 4 before any call, because edvechocode, edvechocodelinked
				// and GetDureeString fetch it from this slot.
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
				// Slot 18 holds GetDureeString so the table loop can call it by function value.
				locals[18] = GetDureeString;
				// Slots 19 to 21 are filled later with the reset-date name, each row and the
				// result.
				locals[19] = null;
				locals[20] = null;
				locals[21] = null;

				// Output order is fixed by these echo calls: the italic log label first, then the
				// table header, then the rows.
				CallInScope(engine, echo, false, "<i>Log : ");
				// Looks up the LOG variable through edvar, reads its Value property late-bound,
				// and HTML-encodes it. A null value prints nothing.
				CallInScope(engine, echo, false, HtmlText(new LateBinding("Value", Convert.ToObject(CallInScope(engine, edvar, false, ".{VELDETEC}.SYSTEM.RESTORE.LOG"), engine)).GetNonMissingValue()));
				// The header has six columns, and each row below writes exactly six cells to
				// match: selection, key, name, last search, backup date and comment.
				CallInScope(engine, echo, false, "</i>\r\n<table class=\"EDVDataTable\">\r\n<thead><tr>\r\n\t<th>&nbsp;</th>\r\n\t<th>Clé</th>\r\n\t<th>Nom</th>\r\n\t<th>Dernière recherche</th>\r\n\t<th>Date du backup</th>\r\n\t<th>Comment</th>\r\n</tr></thead>\r\n<tbody>\r\n");

				// lResetDateName
				locals[19] = new LateBinding("Name", Convert.ToObject(CallInScope(engine, edvar, false, ".{VELDETEC}.SYSTEM.RESTORE.RESETDATE"), engine)).GetNonMissingValue();
				// Clears the row slot before the loop so it never holds a value from an earlier
				// run.
				locals[20] = null;

				// Looks up the sources variable. Its Select member is then called late-bound with
				// an empty filter string and a sort string.
				object sources = CallInScope(engine, edvar, false, ".{VELDETEC}.SYSTEM.RESTORE.SOURCES");
				// The sort puts the newest LastDate first and, on equal dates, selected rows ahead
				// of unselected ones.
				object selection = new LateBinding("Select", Convert.ToObject(sources, engine)).Call(new object[] { "", "LastDate DESC, Select DESC" }, false, false, engine);
				// Walks the result with script for-in enumeration, so each Current value is
				// treated as a row that can be indexed by column name.
				IEnumerator rows = ForIn.JScriptGetEnumerator(Convert.ToForInObject(selection, engine));

				// The current row is kept in slot 20 so that frame-based code sees the same row
				// Where is writing.
				while (rows.MoveNext()) {
					// lRow
					locals[20] = rows.Current;

					CallInScope(engine, echo, false, "<tr ");
					// Reads the Select column with an indexed read and converts it to a boolean,
					// so an unselected row gets a grey background style.
					if (!Convert.ToBoolean(CallInScope(engine, locals[20], true, "Select"), true)) {
						CallInScope(engine, echo, false, "style=\"background-color:#CCCCCC\"");
					}
					CallInScope(engine, echo, false, ">\r\n\t<td>");
					// The same column is read again. A selected row shows a checked, disabled
					// checkbox, while an unselected row leaves this cell empty.
					if (Convert.ToBoolean(CallInScope(engine, locals[20], true, "Select"), true)) {
						CallInScope(engine, echo, false, "<input type=\"checkbox\" checked disabled>");
					}
					CallInScope(engine, echo, false, "</td>\r\n\t<td>");
					// The three key parts are converted to script strings; null becomes an empty
					// string in the key text.
					string idClient = Convert.ToString(CallInScope(engine, locals[20], true, "IdClient"), true);
					string idChai = Convert.ToString(CallInScope(engine, locals[20], true, "IdChai"), true);
					string idPoste = Convert.ToString(CallInScope(engine, locals[20], true, "IdPoste"), true);
					// Joins the parts with dots, so IdClient 12, IdChai 3 and IdPoste 7 display as
					// "12.3.7" after HTML encoding.
					CallInScope(engine, echo, false, HtmlText(string.Concat(idClient, ".", idChai, ".", idPoste)));
					CallInScope(engine, echo, false, "</td>\r\n\t<td>");
					// The name cell is HTML-encoded, and a null name shows as an empty cell.
					CallInScope(engine, echo, false, HtmlText(CallInScope(engine, locals[20], true, "Nom")));
					CallInScope(engine, echo, false, "</td>\r\n\t<td>");

					// A last date is required for this cell's content. Without one, the cell stays
					// empty and no reset link is written.
					if (!Equality.JScriptEquals(CallInScope(engine, locals[20], true, "LastDate"), DBNull.Value)) {
						// Writes the date and how long ago it was, as formatted by GetDureeString.
						CallInScope(engine, GetDureeString, false, CallInScope(engine, locals[20], true, "LastDate"));

						// Starts an "X" link whose onClick calls edvSet with a single argument
						// built from name=value pairs joined by "&".
						CallInScope(engine, echo, false, "&nbsp;<a href=\"\" onClick=\"edvSet('");
						// The reset-date variable name prefixes every pair. With name N and key
						// 12.3.7, the argument becomes
						// "N.IdClient=12&N.IdChai=3&N.IdPoste=7&N=true".
						CallInScope(engine, echo, false, locals[19]);
						CallInScope(engine, echo, false, ".IdClient=");
						// These key values are escaped for a JavaScript string inside an
						// attribute, unlike the HTML-encoded key cell above.
						CallInScope(engine, echo, false, JsText(CallInScope(engine, locals[20], true, "IdClient")));
						CallInScope(engine, echo, false, "&");
						CallInScope(engine, echo, false, locals[19]);
						CallInScope(engine, echo, false, ".IdChai=");
						CallInScope(engine, echo, false, JsText(CallInScope(engine, locals[20], true, "IdChai")));
						CallInScope(engine, echo, false, "&");
						CallInScope(engine, echo, false, locals[19]);
						CallInScope(engine, echo, false, ".IdPoste=");
						CallInScope(engine, echo, false, JsText(CallInScope(engine, locals[20], true, "IdPoste")));
						CallInScope(engine, echo, false, "&");
						// The last pair sets the variable itself to true, after the three key
						// fields.
						CallInScope(engine, echo, false, locals[19]);
						// Closes the script string, the onClick attribute and the link.
						CallInScope(engine, echo, false, "=true')\">X</a>\r\n\t");
					}
					CallInScope(engine, echo, false, "</td>\r\n\t<td>");
					// The backup date is optional in the same way; when it is null, the cell stays
					// empty.
					if (!Equality.JScriptEquals(CallInScope(engine, locals[20], true, "BackupDate"), DBNull.Value)) {
						CallInScope(engine, GetDureeString, false, CallInScope(engine, locals[20], true, "BackupDate"));
					}

					CallInScope(engine, echo, false, "</td>\r\n\t<td>");
					// The comment cell closes the six-cell row and is HTML-encoded like the name.
					CallInScope(engine, echo, false, HtmlText(CallInScope(engine, locals[20], true, "Comment")));
					CallInScope(engine, echo, false, "</td>\r\n</tr>");
				}
				// Closes the table body after all rows, which also happens when the selection has
				// no rows.
				CallInScope(engine, echo, false, "\r\n</tbody></table>\r\n");

				// Reads the buffer back from slot 3, because echo stores its StringBuilder there
				// and not in a local of this method.
				StringBuilder v = (StringBuilder)locals[3];
				// Returns DBNull when echo never created a buffer.
				if (!Equality.JScriptEquals(v, DBNull.Value))
					returnValue = v.ToString();
				else
					returnValue = DBNull.Value;
				// The result is also kept in the frame's return-value slot.
				locals[21] = returnValue;
			} finally {
				// Pops the frame pushed at the start, even when rendering throws, so the engine's
				// stack stays balanced.
				engine.PopScriptObject();
			}

			// Is either the markup string or DBNull.
			return returnValue;
		}
		
		/// <summary>
		/// Appends one value to the shared output buffer. Strings pass unchanged, booleans become
		/// "true" or "false", dates and other objects use their ToString, and undefined or null
		/// become an empty string.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static void echo (object @this, VsaEngine v, object expr, bool newLine)
{
		
		// The buffer is taken from slot 3 of the StackFrame that is the parent of the current top
		// scope object.
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		StringBuilder _echocode = (StringBuilder) ((StackFrame) parent1).localVars[3];
		parent1.GetParent ();

				switch(Typeof.JScriptTypeof(expr)){
					case "string" : break;
					// For example, echo(true) appends the text "true" and echo(false) appends
					// "false".
					case "boolean" : expr = !((Convert.ToBoolean(expr, true))) ? "false" : "true"; break;
					case "datetime" :	expr = new LateBinding ("ToString", Convert.ToObject(expr,v)).Call(new object[] { }, false, false, v); break;
					case "undefined" : expr = ""; break;
					// A null value would have no ToString to call, so it is mapped to an empty
					// string first.
					default : expr = (Equality.JScriptEquals(expr, DBNull.Value)) ? "" : new LateBinding ("ToString", Convert.ToObject(expr,v)).Call(new object[] { }, false, false, v); break;
				}
				// Creates the buffer on the first call; later calls reuse the same instance
				// through slot 3.
				if (Equality.JScriptEquals(_echocode, DBNull.Value)) 
					_echocode = new StringBuilder(); 
				// With newLine set, the text is followed by a line break; otherwise it is appended
				// as is.
				if ((newLine)) _echocode.AppendLine(Convert.ToString(expr, true));
				else _echocode.Append(expr);
			
		// Writes the buffer back to slot 3 so that a buffer created in this call is visible to
		// Where and to the next echo.
		ScriptObject ba1 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) ba1).localVars[3] = _echocode;
		ba1.GetParent ();
}
		
		/// <summary>
		/// Runs a variable's code through edvServer.edvcode and echoes the result, using the
		/// frame's client. The call data is new EDVJSData built from args when args is given, or
		/// the frame's call data otherwise. It returns null and does not return the code result.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static string edvechocode (object @this, VsaEngine v, object pvar, object args)
{
		
		ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object ped0 = ((StackFrame) parent0).localVars[0];
		object ped2 = ((StackFrame) parent0).localVars[2];
		// echo is taken from slot 4 as a function value and invoked through CallInScope, just as
		// Where does.
		ScriptFunction echo = (ScriptFunction) Convert.ToObject2(((StackFrame) parent0).localVars[4] , v);
		parent0.GetParent ();

				CallInScope(v, echo, false, edvServer.edvcode(pvar, ((EDV.EDVServer.Client)ped0), args != null ? new EDV.EDVServer.EDVJSData(args) : ((EDV.EDVServer.EDVJSData)ped2)));
			
		// Writes the three slot values it read back to the frame.
		ScriptObject pfd0 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd0).localVars[0] = ped0; ((StackFrame) pfd0).localVars[2] = ped2; ((StackFrame) pfd0).localVars[4] = echo;
		
		pfd0.GetParent ();
				return null;
}
		
		/// <summary>
		/// Treats a variable's value as the name of another variable, runs that variable's code,
		/// and echoes the result.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static void edvechocodelinked (object @this, VsaEngine v, string pvarlink, string psubvar)
{
		
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object varName;
		object ped0 = ((StackFrame) parent1).localVars[0];
		object ped2 = ((StackFrame) parent1).localVars[2];
		ScriptFunction echo = (ScriptFunction) Convert.ToObject2(((StackFrame) parent1).localVars[4] , v);
		parent1.GetParent ();

				// The linked variable's Value is converted with ToString to get the target name.
				varName = new LateBinding ("ToString", Convert.ToObject((object)edvServer.edvar(pvarlink, ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2)).Value, v)).Call(new object[] { }, false, false, v);
				// The suffix is appended only when it is non-empty and the name does not already
				// end with it. A value of ".A.B" with suffix ".C" gives ".A.B.C", while ".A.B.C"
				// stays as is.
				if((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true) && !((Convert.ToBoolean(new LateBinding ("EndsWith", Convert.ToObject(varName, v)).Call(new object[] { psubvar }, false, false, v), true)))) varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
				// Code runs with the frame's client and call data; this helper takes no separate
				// arguments.
				CallInScope(v, echo, false, edvServer.edvcode(varName, ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2)));
			
		ScriptObject pfd1 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd1).localVars[0] = ped0; ((StackFrame) pfd1).localVars[2] = ped2; ((StackFrame) pfd1).localVars[4] = echo;
		pfd1.GetParent ();
}
		
		/// <summary>
		/// Like edvechocodelinked but returns the code result instead of echoing it. The suffix is
		/// always concatenated, with no check for an existing ending, and a null suffix adds
		/// nothing.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static object edvcodelinked (object @this, VsaEngine v, string pvarlink, string psubvar)
{
		
		ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object result;
		object ped0 = ((StackFrame) parent0).localVars[0];
		object ped2 = ((StackFrame) parent0).localVars[2];
		parent0.GetParent ();

				result = edvServer.edvcode((object)string.Concat(Convert.ToString(new LateBinding ("ToString", Convert.ToObject((object)edvServer.edvar(pvarlink, ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2)).Value ,v)).Call(new object[] { }, false, false, v), true), psubvar), ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2));
			
		ScriptObject pfd0 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd0).localVars[0] = ped0; ((StackFrame) pfd0).localVars[2] = ped2;
		pfd0.GetParent ();
				return result;
}
		
		/// <summary>
		/// Resolves a variable by name. When a sender variable is given, the name is looked up
		/// through the sender's indexer; otherwise it goes through edvServer.edvar with the frame's
		/// client and call data.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static EDV.EDVInterfaces.IVariable edvar (object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
{
		
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable result;
		object ped0 = ((StackFrame) parent1).localVars[0];
		object ped2 = ((StackFrame) parent1).localVars[2];
		parent1.GetParent ();

				// A null sender selects the server lookup.
				if (!Equality.JScriptEquals(edvSender, null)) result = edvSender[varName];
				else result = edvServer.edvar(varName, ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2));
			
		ScriptObject pfd1 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd1).localVars[0] = ped0; ((StackFrame) pfd1).localVars[2] = ped2;
		pfd1.GetParent ();
				return result;
}
		
		/// <summary>
		/// Two-step lookup: the first variable's value, converted with ToString, is the name of the
		/// variable returned.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static EDV.EDVInterfaces.IVariable edvarlinked (object @this, VsaEngine v, string varLinkName)
{
		
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable result;
		object ped0 = ((StackFrame) parent1).localVars[0];
		object ped2 = ((StackFrame) parent1).localVars[2];
		parent1.GetParent ();

				result = edvServer.edvar(Convert.ToString(new LateBinding ("ToString", Convert.ToObject((object)edvServer.edvar(varLinkName, ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2)).Value ,v)).Call(new object[] { }, false, false, v), true), ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2));
			
		ScriptObject pfd0 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd0).localVars[0] = ped0; ((StackFrame) pfd0).localVars[2] = ped2;
		pfd0.GetParent ();
				return result;
}
		
		/// <summary>
		/// Returns only the Value of a variable looked up through edvServer.edvar with the frame's
		/// client and call data.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static object edvarvalue (object @this, VsaEngine v, string varName)
{
		
		ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object result;
		object ped0 = ((StackFrame) parent0).localVars[0];
		object ped2 = ((StackFrame) parent0).localVars[2];
		parent0.GetParent ();

				result = edvServer.edvar(varName, ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2)).Value;
			
		ScriptObject pfd0 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd0).localVars[0] = ped0; ((StackFrame) pfd0).localVars[2] = ped2;
		pfd0.GetParent ();
				return result;
}
		
		/// <summary>
		/// Returns a variable's serialized value, except that an array result is replaced by
		/// DBNull, which is null to script code.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static object edvarvalueserialized (object @this, VsaEngine v, string varName)
{
		
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object result;
		object ped0 = ((StackFrame) parent1).localVars[0];
		object ped2 = ((StackFrame) parent1).localVars[2];
		parent1.GetParent ();

				object value = edvServer.edvar(varName, ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2)).ValueSerialized;
				// The type check is late-bound, so a null serialized value reaches GetType through
				// the script binder rather than through a direct .NET call.
				object valueType = new LateBinding ("GetType", Convert.ToObject(value, v)).Call(new object[] { }, false, false, v);
				// IsArray is read as a property of the returned Type.
				if (Convert.ToBoolean(new LateBinding ("IsArray", Convert.ToObject(valueType, v)).GetNonMissingValue(), true))
					result = DBNull.Value;
				else
					result = value;
			
		ScriptObject pfd1 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd1).localVars[0] = ped0; ((StackFrame) pfd1).localVars[2] = ped2;
		pfd1.GetParent ();
				return result;
}
		
		/// <summary>
		/// Returns only a variable's Name. The lookup rule is the same as in edvar: the sender's
		/// indexer when a sender is given, otherwise the server lookup.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static string edvarname (object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
{
		
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		string result;
		object ped0 = ((StackFrame) parent1).localVars[0];
		object ped2 = ((StackFrame) parent1).localVars[2];
		parent1.GetParent ();

				if (!Equality.JScriptEquals(edvSender, null)) result = edvSender[varName].Name;
				else result = edvServer.edvar(varName, ((EDV.EDVServer.Client)ped0), ((EDV.EDVServer.EDVJSData)ped2)).Name;
			
		ScriptObject pfd1 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd1).localVars[0] = ped0; ((StackFrame) pfd1).localVars[2] = ped2;
		pfd1.GetParent ();
				return result;
}
		
		/// <summary>
		/// Creates a variable from a model with Variable.FromModel. When a new name is given, the
		/// result is passed through the client's Clone with that name, and the clone is returned.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static EDV.EDVInterfaces.IVariable edvnew (object @this, VsaEngine v, object source, string newName)
{
		
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable result;
		// Only slot 0, the client, is needed here, because Clone is called on it.
		object ped0 = ((StackFrame) parent1).localVars[0];
		parent1.GetParent ();

				if ((object)newName == null) result = EDV.EDVServer.Variable.FromModel(source);
				else result = ((EDV.EDVServer.Client)ped0).Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			
		ScriptObject pfd0 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd0).localVars[0] = ped0;
		pfd0.GetParent ();
				return result;
}
		
		/// <summary>
		/// Returns a variable's code result without echoing it. A non-null args value replaces the
		/// frame's call data with new EDVJSData(args).
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static object edvcode (object @this, VsaEngine v, object pvar, object args)
{
		
		ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object result;
		object ped0 = ((StackFrame) parent0).localVars[0];
		object ped2 = ((StackFrame) parent0).localVars[2];
		parent0.GetParent ();

				result = edvServer.edvcode(pvar, ((EDV.EDVServer.Client)ped0), args != null ? new EDV.EDVServer.EDVJSData(args) : ((EDV.EDVServer.EDVJSData)ped2));
			
		ScriptObject pfd0 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd0).localVars[0] = ped0; ((StackFrame) pfd0).localVars[2] = ped2;
		pfd0.GetParent ();
				return result;
}
		
		/// <summary>
		/// Debug hook that repeatedly hands control to EDVDebug.Pause. Each string Pause returns is
		/// evaluated in the engine, and the value or error text is sent back on the next pause. The
		/// loop ends when Pause returns null.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasStackFrame)]
public  static void edvDebugPause (object @this, VsaEngine v, int line, object localValues, object thisObject)
{
	// DECLARATIONS
	string toEval;
	// The message and return-value locals are copied into this function's own frame so that
	// evaluated text can see and change them.
	object msg = null;
	object returnValue = null;
	
		
		ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		// The call data comes from slot 2 of the parent frame. It supplies the debug id, and when
		// it is null the id is 0.
		EDV.EDVServer.EDVJSData ped2 = (EDV.EDVServer.EDVJSData)((StackFrame) parent2).localVars[2];
		parent2.GetParent ();

				// When no this object is passed, or it is null, the hook's own this object is
				// handed to Pause.
				while(( toEval = EDVDebug.Pause(!Equality.JScriptEquals(ped2, DBNull.Value) ? ped2.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this) ) != null)
				{
					try {
						// Before each evaluation, the call data is written back to the parent
						// frame so evaluated code reads the current value.
						parent2 = v.ScriptObjectStackTop().GetParent();
						((StackFrame) parent2).localVars[2] = ped2;
						parent2.GetParent ();

						object[] flcl2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
						// Copies every local into this function's own frame in declared slot
						// order, so evaluated text can read or assign line, localValues,
						// thisObject and the others by name.
						flcl2[0] = (object)line; flcl2[1] = localValues; flcl2[2] = thisObject; flcl2[3] = toEval; flcl2[4] = msg; flcl2[5] = returnValue; flcl2[6] = ped2;

						// Evaluates the debugger's text in the engine's current scope, which is
						// this function's frame.
						object evaluated = Eval.JScriptEvaluate(toEval, v);

						parent2 = v.ScriptObjectStackTop().GetParent();
						// Reloads the call data in case the evaluated text replaced it in the
						// parent frame.
						ped2 = (EDV.EDVServer.EDVJSData)((StackFrame) parent2).localVars[2];
						parent2.GetParent ();

						flcl2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
						// Reads the locals back from the frame, since evaluated text may have
						// assigned them; line is coerced back to an int.
						line = (int)Convert.Coerce2(flcl2[0], System.TypeCode.Int32, false);
						localValues = flcl2[1];
						thisObject = flcl2[2];
						toEval = Convert.ToString(flcl2[3], true);
						msg = flcl2[4];
						returnValue = flcl2[5];
						ped2 = (EDV.EDVServer.EDVJSData)flcl2[6];
						// The evaluation result overrides localValues and becomes the value shown
						// at the next pause.
						localValues = evaluated;
					}
					catch ( Exception exception ) {
						// Any exception is turned into its script value and reported as "Error : "
						// followed by the message, and the loop continues.
						msg = Try.JScriptExceptionValue(exception, v);
						localValues = string.Concat("Error : ", Convert.ToString(msg, true));
					}
				}
			
		// After the loop, the call data goes back to the parent frame and the locals go back to
		// this function's frame.
		ScriptObject pfd2 = v.ScriptObjectStackTop().GetParent();
		((StackFrame) pfd2).localVars[2] = ped2;
		pfd2.GetParent ();

		object[] own2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		own2[0] = (object)line; own2[1] = localValues; own2[2] = thisObject; own2[3] = toEval; own2[4] = msg; own2[5] = returnValue; own2[6] = ped2;
}

		/// <summary>
		/// Divides a tick count by a unit's tick count with script numeric division and formats the
		/// quotient with "0", which rounds to a whole number. For example, 50 days divided by a
		/// 30-day unit gives about 1.67, which is written as "2" followed by the suffix.
		/// </summary>
		private static string FormatDuree (VsaEngine v, object lDuree, long unit, string suffix)
		{
			// The division follows script numeric rules rather than integer division, so the
			// quotient can be fractional before formatting.
			object count = new NumericBinary((int)JSToken.Divide).EvaluateNumericBinary(lDuree, unit);
			return string.Concat(Convert.ToString(new LateBinding ("ToString", Convert.ToObject(count, v)).Call(new object[] { "0" }, false, false, v), true), suffix);
		}
		
		/// <summary>
		/// Echoes a date as dd/MM/yy HH:mm, then a line break and the elapsed time inside a small
		/// element. The elapsed time uses the largest unit that is strictly exceeded, from years of
		/// 365 days down to seconds.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public  static void GetDureeString (object @this, VsaEngine v, object pDate)
{
		
		ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
		object lDuree;
		// Only the echo function from slot 4 is taken from the frame.
		ScriptFunction echo = (ScriptFunction) Convert.ToObject2(((StackFrame) parent3).localVars[4] , v);
		parent3.GetParent ();

	// The date is formatted through its own ToString with the pattern, and the "(il y a " text
	// follows the line break.
	CallInScope(v, echo, false, string.Concat(Convert.ToString(new LateBinding ("ToString", Convert.ToObject(pDate, v)).Call(new object[] { "dd/MM/yy HH:mm" }, false, false, v), true), "<br><small>(il y a "));
	// Elapsed time is the current local time minus the date. A date in the future gives a negative
	// duration, which fails every comparison below and prints as negative seconds.
	lDuree = DateTime.Now.Subtract((DateTime)Convert.Coerce2(pDate, System.TypeCode.DateTime, true));
	// Ticks are read late-bound from the TimeSpan and compared with the tick constants below.
	lDuree = new LateBinding ("Ticks", Convert.ToObject(lDuree, v)).GetNonMissingValue();
	// Each check is strictly greater than. Exactly 30 days therefore fails the month test and
	// prints "30 j", and 400 days prints "1 an(s)".
	if (new Relational((int)JSToken.GreaterThan).EvaluateRelational(lDuree, TimeSpan.TicksPerDay * 365) > 0) CallInScope(v, echo, false, FormatDuree(v, lDuree, TimeSpan.TicksPerDay * 365, " an(s)"));
	else if (new Relational((int)JSToken.GreaterThan).EvaluateRelational(lDuree, TimeSpan.TicksPerDay * 30) > 0) CallInScope(v, echo, false, FormatDuree(v, lDuree, TimeSpan.TicksPerDay * 30, " mois"));
	else if (new Relational((int)JSToken.GreaterThan).EvaluateRelational(lDuree, TimeSpan.TicksPerDay) > 0) CallInScope(v, echo, false, FormatDuree(v, lDuree, TimeSpan.TicksPerDay, " j"));
	else if (new Relational((int)JSToken.GreaterThan).EvaluateRelational(lDuree, TimeSpan.TicksPerHour) > 0) CallInScope(v, echo, false, FormatDuree(v, lDuree, TimeSpan.TicksPerHour, " h"));
	else if (new Relational((int)JSToken.GreaterThan).EvaluateRelational(lDuree, TimeSpan.TicksPerMinute) > 0) CallInScope(v, echo, false, FormatDuree(v, lDuree, TimeSpan.TicksPerMinute, " min"));
	else CallInScope(v, echo, false, FormatDuree(v, lDuree, TimeSpan.TicksPerSecond, " sec"));
	// Closes the parenthesis and the small element in every branch.
	CallInScope(v, echo, false, ")</small>");
		
	// Writes the echo function back to slot 4 of the frame.
	ScriptObject pfd5 = v.ScriptObjectStackTop().GetParent();
	((StackFrame) pfd5).localVars[4] = echo;
		pfd5.GetParent ();
}    }
}
