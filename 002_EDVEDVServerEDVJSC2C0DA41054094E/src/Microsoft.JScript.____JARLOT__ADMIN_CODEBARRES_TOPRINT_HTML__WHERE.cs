/*
 * Builds an HTML table from the rows of the server variable ".{JARLOT}.ADMIN.CODEBARRES.TOPRINT"
 * by running the script held in _edvjsc_source step by step against a JScript VsaEngine. Where
 * pushes a stack frame and fills its local slots with its arguments, a session and arguments
 * value, and a set of script functions, each backed by one of the static helpers below. It then
 * reads the table, echoes HTML fragments row by row, and returns the text collected in slot 3. The
 * helpers reach Where's frame through ParentLocals by slot number (0 client, 2 data, 3 output
 * builder, 4 echo), so those indices must stay in step with the JSLocalField list in Where.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	#pragma warning disable 1591

	using System;
	using System.Collections;
	using System.Text;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	

	/// <summary>
	/// Script object for one variable; its Where override produces the variable's HTML, and the
	/// static helpers serve as the bodies of the functions that the script calls.
	/// </summary>
	[Serializable()]
	public class __JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {

		/// <summary>
		/// Holds the script text that Where carries out; it is assigned once in the static
		/// constructor.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665389E21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once, before the type is first used, and sets the script source and the recorded
		/// line.
		/// </summary>
		static __JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE()
		{
			// The script looks up the variable, writes a header row with a select-all checkbox, a
			// Code column, three Ligne columns and a clear-all trash link, then writes one row per
			// data row with escaped cells. The third and fourth cells are blanked when the table
			// has too few columns, and it ends with a ready handler that makes the body rows
			// editable.
			_edvjsc_source = "var dt = edvar(\".{JARLOT}.ADMIN.CODEBARRES.TOPRINT\").Value;\r\necho(\"<table class=\\\"EDVDataTable\\\">\\r\\n<thead>\\r\\n\\t<tr>\\t<td><input type=\\\"checkbox\\\" checked=\\\"checked\\\" onclick=\\\"$(this).jltCAB('selectRows')\\\"/>\\r\\n\\t\\t<td>Code\\r\\n\\t\\t<td>Ligne&nbsp;1\\r\\n\\t\\t<td>Ligne&nbsp;2\\r\\n\\t\\t<td>Ligne&nbsp;3\\r\\n\\t\\t<td><a class=\\\"edvicon edvimgTrash\\\" onclick=\\\"$('#printList').find('tbody > tr').remove()\\\">&nbsp;</a>\\r\\n</thead>\\r\\n<tbody>\\r\\n\\t\");\r\nfor(var r in dt.Rows){\r\necho(\"<tr><td><input type=\\\"checkbox\\\" checked=\\\"checked\\\" onclick=\\\"$(this).jltCAB('selectRow')\\\"/>\\r\\n\\t\\t<td>\");\r\necho(edvTools.EscapeHtml(r[0]));\r\necho(\"\\r\\n\\t\\t<td>\");\r\necho(edvTools.EscapeHtml(r[1]));\r\necho(\"\\r\\n\\t\\t<td>\");\r\necho(dt.Columns.Count <= 2 ? \"\" : edvTools.EscapeHtml(r[2]));\r\necho(\"\\r\\n\\t\\t<td>\");\r\necho(dt.Columns.Count <= 3 ? \"\" : edvTools.EscapeHtml(r[3]));\r\necho(\"\\r\\n\\t\\t<td><a class=\\\"edvicon edvimgTrash\\\" onclick=\\\"$(this).jltCAB('removeRow')\\\">&nbsp;</a>\\r\\n\\t</tr>\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n</tbody>\\r\\n</table>\\r\\n\\r\\n<script>\\r\\n$(document).ready(function(){ $(\\\"#printList table tbody tr\\\").jltCAB(\\\"editableCell\\\"); });\\r\\n</script>\");";
			_edvjsc_line = 45235;

		}

		
		/// <summary>
		/// Empty; the constructor calls it before any other setup.
		/// </summary>
		private void Initialize() {
		}

		/// <summary>
		/// Binds the script object to the parent of v rather than to v itself. me is assigned
		/// before the check, so it holds the parent even when the constructor returns early. The
		/// parent's jscObject is pointed back at this instance only when the parent does not equal
		/// DBNull.Value under JScript equality.
		/// </summary>
		public __JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
				base()
		{
			Initialize();
			EDV.EDVInterfaces.IVariable parent;
			
			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Equality.JScriptEquals(parent, DBNull.Value)) return ;
			this.me.jscObject = this;
		}

		/// <summary>
		/// Returns the locals of the object just below the top of the engine's script object stack.
		/// The nested helpers use it to read and write Where's slots, and the cast throws if that
		/// object is not a StackFrame.
		/// </summary>
		private static object[] ParentLocals(VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Returns the locals of the frame at the top of the stack; inside Where this is the frame
		/// pushed at the start of the method.
		/// </summary>
		private static object[] OwnLocals(VsaEngine engine) {
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Gets the default this from the top activation object, used as the receiver for every
		/// late-bound call below.
		/// </summary>
		private static object DefaultThis(VsaEngine engine) {
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Invokes a script function value with one argument; construct and brackets are both
		/// false, so this is a plain call and not new or indexing.
		/// </summary>
		private static object CallFunction(VsaEngine engine, object function, object argument) {
			return LateBinding.CallValue(DefaultThis(engine), function, new object[] { argument }, false, false, engine);
		}

		/// <summary>
		/// Same late-bound path as CallFunction but with brackets set to true, so it evaluates
		/// target[index]; this is how r[0] through r[3] are read from each row.
		/// </summary>
		private static object Index(VsaEngine engine, object target, int index) {
			return LateBinding.CallValue(DefaultThis(engine), target, new object[] { index }, false, true, engine);
		}

		/// <summary>
		/// Renders the table and returns the echoed text as a string, or DBNull.Value if nothing
		/// was collected. Every script local lives in the pushed frame's slots as well as in C#
		/// locals, and each change to dt and r is written back so that the frame mirrors the
		/// script's state.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			#pragma warning disable 162
			// The engine comes from the script object itself and is passed to every conversion,
			// late binding and function declaration in this method.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object returnValue = null;
			// Declares 21 slots in this order; the writes to locals below, the reads of slots 18,
			// 19, 3 and 20, and the helpers' ParentLocals indices all depend on these positions.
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
                new JSLocalField("dt", typeof(object).TypeHandle, 18),
                new JSLocalField("r", typeof(object).TypeHandle, 19),
                new JSLocalField("return value", typeof(object).TypeHandle, 20)}, engine);
			// The finally pops the frame pushed above even when a lookup, conversion or echo
			// throws, so the engine stack stays balanced for the caller.
			try {
			// Each declaration wraps a static method of this class (here Echo) together with its
			// parameter names, its own locals and the script text of the function. The resulting
			// ScriptFunction is stored in Where's frame so that the script can call it by name.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "echo", "Echo", new String[] {
"expr",
"newLine"}, new JSLocalField[] {
                new JSLocalField("expr", typeof(object).TypeHandle, 0),
                new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
			// The helper declarations that follow use the same pattern; only their locals lists
			// differ, listing the outer variables (edvClient, edvJSData, echo) that each function
			// body refers to.
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[] {
"pvar",
"args"}, new JSLocalField[] {
                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                new JSLocalField("args", typeof(object).TypeHandle, 1),
                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[] {
"pvarlink",
"psubvar"}, new JSLocalField[] {
                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                new JSLocalField("varName", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {
"pvarlink",
"psubvar"}, new JSLocalField[] {
                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new String[] {
"varName",
"edvSender"}, new JSLocalField[] {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {
"varLinkName"}, new JSLocalField[] {
                new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {
"varName"}, new JSLocalField[] {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("return value", typeof(object).TypeHandle, 1),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {
"varName"}, new JSLocalField[] {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("value", typeof(object).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new String[] {
"varName",
"edvSender"}, new JSLocalField[] {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new String[] {
"source",
"newName"}, new JSLocalField[] {
                new JSLocalField("source", typeof(object).TypeHandle, 0),
                new JSLocalField("newName", typeof(string).TypeHandle, 1),
                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new String[] {
"pvar",
"args"}, new JSLocalField[] {
                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                new JSLocalField("args", typeof(object).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			// The only declaration that passes true for the first flag; its body is also the only
			// one that calls eval, which reads and writes the frame's locals.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__JARLOT__ADMIN_CODEBARRES_TOPRINT_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {
"line",
"localValues",
"thisObject"}, new JSLocalField[] {
                new JSLocalField("line", typeof(int).TypeHandle, 0),
                new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                new JSLocalField("msg:602", typeof(object).TypeHandle, 4),
                new JSLocalField("return value", typeof(object).TypeHandle, 5),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			// Separate LateBinding instances cache member lookups for Value, Rows, Columns and
			// Count. Each column-count check gets its own Columns/Count/Relational trio.
			LateBinding valueMember = new LateBinding("Value");
			LateBinding rowsMember = new LateBinding("Rows");
			LateBinding columnsMember = new LateBinding("Columns");
			LateBinding countMember = new LateBinding("Count");
			Relational lessOrEqual = new Relational((int)JSToken.LessThanEqual);
			LateBinding lastColumnsMember = new LateBinding("Columns");
			LateBinding lastCountMember = new LateBinding("Count");
			Relational lastLessOrEqual = new Relational((int)JSToken.LessThanEqual);
			// session and arguments become null when edvClient or edvJSData equal DBNull.Value
			// under JScript equality; otherwise they come from the client's jsObject and the
			// data's Arguments.
			object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
			object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
			// The slot order matches the JSLocalField list. Slot 3 starts as null so that the
			// first echo call creates the output builder, and slots 18 to 20 (dt, r, return value)
			// start empty.
			object[] locals = OwnLocals(engine);
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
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
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = null;
			locals[19] = null;
			locals[20] = null;
			object dt;
			object r;
			// edvar is called with only the name, so EdvVar receives no sender and takes the
			// edvServer.edvar branch with this call's client and data.
			object table = CallFunction(engine, edvar, ".{JARLOT}.ADMIN.CODEBARRES.TOPRINT");
			// The Value property is read late-bound; GetNonMissingValue gives the value itself,
			// which becomes the script's dt.
			valueMember.obj = Microsoft.JScript.Convert.ToObject(table, engine);
			dt = valueMember.GetNonMissingValue();
			// Each assignment to a script variable is also written to its frame slot, here dt in
			// slot 18.
			OwnLocals(engine)[18] = dt;
			// Writes the table head, including the select-all checkbox and the trash link that
			// removes every body row under #printList.
			CallFunction(engine, echo, "<table class=\"EDVDataTable\">\r\n<thead>\r\n\t<tr>\t<td><input type=\"checkbox\" checked=\"checked\" onclick=\"$(this).jltCAB('selectRows')\"/>\r\n\t\t<td>Code\r\n\t\t<td>Ligne&nbsp;1\r\n\t\t<td>Ligne&nbsp;2\r\n\t\t<td>Ligne&nbsp;3\r\n\t\t<td><a class=\"edvicon edvimgTrash\" onclick=\"$('#printList').find('tbody > tr').remove()\">&nbsp;</a>\r\n</thead>\r\n<tbody>\r\n\t");
			r = null;
			OwnLocals(engine)[19] = r;
			// This is the script's for-in over dt.Rows, run through the JScript for-in enumerator.
			// If Rows yields nothing, the loop body never runs and tbody stays empty.
			rowsMember.obj = Microsoft.JScript.Convert.ToObject(dt, engine);
			IEnumerator rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowsMember.GetNonMissingValue(), engine));
			while (rows.MoveNext()) {
				// Each enumerated element becomes r and is mirrored into slot 19 before any cell
				// is read from it.
				r = rows.Current;
				OwnLocals(engine)[19] = r;
				CallFunction(engine, echo, "<tr><td><input type=\"checkbox\" checked=\"checked\" onclick=\"$(this).jltCAB('selectRow')\"/>\r\n\t\t<td>");
				// The first two cells are always read and passed through EscapeHtml, so the row
				// needs at least indexes 0 and 1.
				CallFunction(engine, echo, EDV.edvTools.EscapeHtml(Index(engine, r, 0)));
				CallFunction(engine, echo, "\r\n\t\t<td>");
				CallFunction(engine, echo, EDV.edvTools.EscapeHtml(Index(engine, r, 1)));
				CallFunction(engine, echo, "\r\n\t\t<td>");
				// Columns.Count is re-read for every row. EvaluateRelational returns the sign of
				// Count compared with 2, and a result of zero or less means Count is at most 2.
				// For example, a 2-column table gives 0, so the cell is empty; a 3-column table
				// gives a positive result, so r[2] is escaped and written.
				columnsMember.obj = Microsoft.JScript.Convert.ToObject(dt, engine);
				countMember.obj = Microsoft.JScript.Convert.ToObject(columnsMember.GetNonMissingValue(), engine);
				string secondLine;
				if (lessOrEqual.EvaluateRelational(countMember.GetNonMissingValue(), 2) <= 0) secondLine = "";
				else secondLine = EDV.edvTools.EscapeHtml(Index(engine, r, 2));
				CallFunction(engine, echo, secondLine);
				CallFunction(engine, echo, "\r\n\t\t<td>");
				// Same test against 3 for the fourth cell: a 3-column table gives an empty cell,
				// while a table of 4 or more columns writes the escaped r[3].
				lastColumnsMember.obj = Microsoft.JScript.Convert.ToObject(dt, engine);
				lastCountMember.obj = Microsoft.JScript.Convert.ToObject(lastColumnsMember.GetNonMissingValue(), engine);
				string thirdLine;
				if (lastLessOrEqual.EvaluateRelational(lastCountMember.GetNonMissingValue(), 3) <= 0) thirdLine = "";
				else thirdLine = EDV.edvTools.EscapeHtml(Index(engine, r, 3));
				CallFunction(engine, echo, thirdLine);
				// Ends the row with a trash link that removes only this row on the client.
				CallFunction(engine, echo, "\r\n\t\t<td><a class=\"edvicon edvimgTrash\" onclick=\"$(this).jltCAB('removeRow')\">&nbsp;</a>\r\n\t</tr>\r\n\t");
			}
			// Closes the table and adds a document-ready script that applies the editableCell
			// behaviour to each body row of #printList.
			CallFunction(engine, echo, "\r\n</tbody>\r\n</table>\r\n\r\n<script>\r\n$(document).ready(function(){ $(\"#printList table tbody tr\").jltCAB(\"editableCell\"); });\r\n</script>");
			// Reads the builder back from slot 3, where Echo stored it. If that slot is still
			// empty (equal to DBNull.Value under JScript equality), the result is DBNull.Value
			// rather than a string.
			StringBuilder v = (StringBuilder)OwnLocals(engine)[3];
			if (!Equality.JScriptEquals(v, DBNull.Value)) returnValue = v.ToString();
			else returnValue = DBNull.Value;
			// Mirrors the result into the frame's return value slot before the frame is popped.
			OwnLocals(engine)[20] = returnValue;
			} finally {
				engine.PopScriptObject();
			}
			return returnValue;
			#pragma warning restore 162
		}

		/// <summary>
		/// Body of the script's echo. It turns expr into text according to its JScript typeof, then
		/// appends it to the StringBuilder in the caller's slot 3, adding a line break when newLine
		/// is true. For example, true becomes "true", an undefined or null value becomes an empty
		/// string, and the number 5 becomes "5" through ToString.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, VsaEngine v, Object expr, bool newLine) {
			StringBuilder echoCode = (StringBuilder)ParentLocals(v)[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			// Strings pass through unchanged; booleans and datetimes are turned into text here
			// because their default conversion is not used.
			switch(Typeof.JScriptTypeof(expr)) {
				case "string":
    				break;
				case "boolean":
    				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
    				break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
    				expr = dateToString.Call(new Object[] {}, false, false, v);
    				break;
				case "undefined":
					expr = "";
    				break;
				default:
					// Null and DBNull reach the default case and are written as an empty string
					// instead of being passed to ToString.
					if (Equality.JScriptEquals(expr, DBNull.Value)) {
						expr = "";
					} else {
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = valueToString.Call(new Object[] {}, false, false, v);
					}
    				break;
			}
			// Creates the builder on the first echo of a call, because Where starts slot 3 as
			// null.
			if (Equality.JScriptEquals(echoCode, DBNull.Value)) {
				echoCode = new StringBuilder();
			}
			if (newLine) {
				// Only the newLine branch converts expr to a string first; the other branch passes
				// the converted value straight to Append.
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				echoCode.Append(expr);
			}
			// Writes the builder back so that later echo calls, and Where's final read, use the
			// same builder.
			ParentLocals(v)[3] = echoCode;
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar and echoes its result through the echo function in the
		/// caller's slot 4. When args is null, the caller's edvJSData is reused; otherwise a new
		/// EDVJSData is built from args. result is never assigned after its declaration, so the
		/// method returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static String EdvEchoCode(object @this, VsaEngine v, Object pvar, Object args) {
			Object[] outer = ParentLocals(v);
			string result = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			// Like every helper here, it writes the outer values it read back into the caller's
			// slots after the work is done, keeping the frame in step with its C# copies.
			outer = ParentLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			outer[4] = echo;
			CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return result;
		}

		/// <summary>
		/// Looks up pvarlink and uses its value's text as the name of the variable to run. psubvar
		/// is appended only when it is truthy and the name does not already end with it. For
		/// example, "A.B" with ".C" becomes "A.B.C", "A.B.C" stays as it is, and an empty psubvar
		/// leaves the name unchanged. The result of edvcode is then echoed.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, VsaEngine v, String pvarlink, String psubvar) {
			Object[] outer = ParentLocals(v);
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			LateBinding toStringCall = new LateBinding("ToString");
			LateBinding endsWithCall = new LateBinding("EndsWith");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringCall.Call(new Object[] {}, false, false, v);
			// Coerce2 to Boolean applies JScript truthiness, so both null and an empty string skip
			// the suffix check.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
				endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new Object[] { psubvar }, false, false, v), true)) varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			outer = ParentLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			outer[4] = echo;
			CallFunction(v, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		}

		/// <summary>
		/// Returns edvcode's result for the linked name joined directly with psubvar, without the
		/// suffix check used by EdvEchoCodeLinked. For example, a link value of "A.B" with ".C"
		/// runs "A.B.C", and a null psubvar adds nothing because string.Concat treats null as
		/// empty.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(object @this, VsaEngine v, String pvarlink, String psubvar) {
			Object[] outer = ParentLocals(v);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[] {}, false, false, v), true), psubvar), edvClient, edvJSData);
			outer = ParentLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// With a sender, the variable is resolved through the sender's indexer; otherwise it is
		/// looked up through edvServer.edvar with the caller's client and data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			Object[] outer = ParentLocals(v);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			outer = ParentLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Resolves in two steps: the value of varLinkName, converted to a string, is used as the
		/// name of the variable that is returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, String varLinkName) {
			Object[] outer = ParentLocals(v);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[] {}, false, false, v), true), edvClient, edvJSData);
			outer = ParentLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns the Value of the named variable, looked up with the caller's client and data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(object @this, VsaEngine v, String varName) {
			Object[] outer = ParentLocals(v);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			outer = ParentLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, except that a value whose runtime type is
		/// an array becomes DBNull.Value. GetType and IsArray are called late-bound on the value.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(object @this, VsaEngine v, String varName) {
			Object[] outer = ParentLocals(v);
			object value, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArrayMember = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayMember.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new Object[] {}, false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true)) result = DBNull.Value;
			else result = value;
			outer = ParentLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns the Name of the variable resolved in the same way as EdvVar, through the sender
		/// when one is given and through edvServer.edvar otherwise.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			Object[] outer = ParentLocals(v);
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			outer = ParentLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Without newName, it returns Variable.FromModel(source) directly; with a name, the
		/// caller's client clones that model variable under newName.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, Object source, String newName) {
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocals(v)[0] = edvClient;
			return result;
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar and returns its result unchanged. A null args keeps the
		/// caller's edvJSData; any other args is wrapped in a new EDVJSData.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(object @this, VsaEngine v, Object pvar, Object args) {
			Object[] outer = ParentLocals(v);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			outer = ParentLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, Object localValues, Object thisObject) {
			object msg = null, returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before eval, the method's variables are copied into its own frame, and
					// edvJSData into the caller's frame, so the evaluated text can read and change
					// them by name.
					ParentLocals(v)[2] = edvJSData;
					object[] locals = OwnLocals(v);
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// Evaluates the returned text with the engine, so it runs in the scope of the
					// frame at the top of the stack.
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					// Reloads every variable after eval to pick up any changes the text made.
					// localValues is then overwritten by the eval result, so an assignment to
					// localValues inside the text does not survive.
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
					locals = OwnLocals(v);
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					localValues = evaluated;
				} catch (Exception e) {
					msg = Try.JScriptExceptionValue(e, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, the final values are written back to both frames, mirroring the sync
			// done before each eval.
			ParentLocals(v)[2] = edvJSData;
			object[] finalLocals = OwnLocals(v);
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
