/*
 * Produces a fixed stylesheet as the result of the Where override. Where pushes a JScript stack
 * frame whose numbered slots hold the caller's client, sender and data, an output StringBuilder in
 * slot 3, and a set of helper functions. It calls echo with the CSS text, which appends it to the
 * builder in slot 3, then passes that builder with the tag "css" to edv.Type.Code.Minimize and
 * returns the builder's text. Each static helper reaches Where's frame through the engine's scope
 * stack, copies the slots it needs into locals, and writes them back, so all helpers share one
 * state. The frame must be pushed before any helper runs and is popped when Where exits.
 */
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System;
using System.Diagnostics;
using System.ComponentModel.Design;
using Microsoft.Win32;
using System.Data.SqlClient;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary> Classe mère d'une variable </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_CSS__WHERE: EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text that the Where body carries out: one echo of the stylesheet followed by the
		/// Minimize call. It is assigned once by the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665689e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once for the type before its first use, so the source text and line value are set
		/// before any instance exists.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CSS__WHERE()
		{
			// The C# literal holds backslash-r-backslash-n pairs inside a JScript string literal,
			// and JScript reads each pair as CR LF. That makes the echoed text equal to the
			// literal Where passes to echo directly. For example, the C# text \\r\\n\\t becomes
			// \r\n\t in the script and then CR, LF, TAB in the output.
			_edvjsc_source = "echo(\"div.wrapperlistesaisie {\\r\\n\\tvertical-align:top;\\r\\n\\tdisplay: inline-block;\\r\\n}\\r\\n\\r\\ndiv.wrappercolonne > .wrapperlistesaisie {\\r\\n width : 100%; \\r\\n}\\r\\n\\r\\nul.liste  {\\r\\n\\tvertical-align:top;\\r\\n\\theight : auto;\\r\\n\\t\\r\\n\\tmax-height : 400px;\\r\\n\\t\\r\\n\\toverflow : auto;\\r\\n\\tlist-style : none;\\r\\n\\tpadding-left:0;\\r\\n\\tmargin-top:0px;\\r\\n\\tmargin-left:0px;\\r\\n\\t}\\r\\nul.liste li {\\r\\n\\tmargin-left:0px;\\r\\n\\tpadding-right:4px;\\r\\n\\tpadding-left:4px;\\r\\n\\tcursor : pointer;\\r\\n}\\r\\nul.liste li:hover {\\r\\n\\ttext-decoration:underline;\\r\\n}\\r\\n\\r\\nul.liste li.selected {\\r\\n\\tbackground-color:#D5D5FF;\\r\\n}\\r\\n/*ul.liste.tableLike {\\r\\n\\tdisplay: table; //empeche l'ascenseur\\r\\n}*/\\r\\nul.liste.tableLike > li {\\r\\n\\tdisplay: table-row;\\r\\n\\twhite-space: pre;\\r\\n}\\r\\nul.liste.tableLike > li > span {\\r\\n\\tdisplay: table-cell;\\r\\n\\tpadding-left: 8px;\\r\\n}\\r\\nul.liste.tableLike > li > span:first-of-type {\\r\\n\\tpadding-left: 0;\\r\\n}\\r\\n\\r\\na.newRec {\\r\\n\\tmargin-left:0px;\\r\\n\\tcolor:blue;\\r\\n}\\r\\n\\r\\n.wrapperlistesaisie + .wrapper{\\r\\n\\tmargin-left:2em;\\r\\n\\tdisplay : inline-block;\\r\\n}\\r\\n\\r\\n.wrappercolonne + .wrapper{\\r\\n\\tmargin-left:2em;\\r\\n\\tdisplay : inline-block;\\r\\n}\\r\\n\\r\\n.wrapperlistesaisie + .wrapper .cepageselection {\\t\\r\\n\\tmargin-left:0px;\\r\\n}\\r\\n\\r\\n.wrappercolonne {\\r\\n\\tmargin-left:10px;\\r\\n\\tfloat:left;\\r\\n}\\r\\n\\r\\n#frmSaisie, .frmSaisie, .ui-dialog-content.frmSaisie {\\r\\n\\tmargin-bottom : 0px;\\r\\n\\tbackground-color: #FFFFFF;\\r\\n}\\r\\n\\r\\n#divRow {\\r\\n\\tbackground-color:white;\\r\\n\\tborder:outset 2px black;\\r\\n\\tpadding: 5px 5px 5px 10px;\\r\\n}\\r\\n\\r\\n#divRow form{\\r\\n\\tmargin-bottom : 0px;\\r\\n}\\r\\n\\r\\n#divRow fieldset{\\r\\n\\tmargin-bottom : 0px;\\r\\n\\tpadding : 0;\\r\\n}\\r\\n\\r\\n\\r\\ndiv #divMetayages div.presentinit {\\r\\n\\tpadding:5px;\\r\\n}\\r\\ndiv #divMetayages div.presentinit + div.presentinit {\\r\\n\\tborder-top:2px gray solid;\\r\\n\\tpadding:5px;\\r\\n}\\r\\n\\r\\n\\r\\ndiv #divMetayages ul  {\\r\\n\\r\\n\\tvertical-align:top;\\r\\n\\theight : auto;\\r\\n\\t\\r\\n/*\\tmax-height : 230px;*/\\r\\n\\t\\r\\n\\toverflow : auto;\\r\\n\\tlist-style : none;\\r\\n\\tpadding-left:0;\\r\\n\\tmargin-top:5px;\\r\\n\\tmargin-left:20px;\\r\\n\\tmargin-bottom:5px;\\r\\n}\\r\\ndiv #divMetayages li.editmetayage {\\r\\n\\tmargin-left:0px;\\r\\n\\tpadding-right:4px;\\r\\n\\tpadding-left:4px;\\r\\n\\tcursor : pointer;\\r\\n}\\r\\ndiv #divMetayages li.editmetayage:hover {\\r\\n\\ttext-decoration:underline;\\r\\n}\\r\\n\\r\\ndiv #divMetayages li.editmetayage.selected {\\r\\n\\tbackground-color:#D5D5FF;\\r\\n}\\r\\ndiv#divMetayages ul #divRowMetayage {\\r\\n\\tmargin-left:10px;\\r\\n}\\r\\ndiv#divMetayages > div > #divRowMetayage {\\r\\n\\tmargin-left:30px;\\r\\n}\\r\\ndiv#divMetayages > div a{\\r\\n\\tcolor:blue;\\r\\n}\\r\\n\\r\\n/* Table Cepage Selection */\\r\\n\\r\\ndiv.wrappertblcs thead  td{\\r\\n\\tborder-bottom:1px solid gray;\\r\\n}\\r\\n\\t\\r\\ndiv.wrappertblcs thead  tr{\\r\\n\\tposition:absolute;\\r\\n\\ttop:10px;\\r\\n\\theight:30px;\\r\\n\\twidth:860px;\\r\\n\\tpadding:0px;\\r\\n\\tmargin:0px;\\r\\n}\\r\\n\\r\\ndiv.wrappertblcs tbody  tr{\\r\\n\\twidth:860px;\\r\\n}\\r\\ndiv.wrappertblcs tbody  td{\\r\\n\\tborder-bottom:1px solid gray;\\r\\n}\\r\\n\\r\\ndiv.wrappertblcs {\\r\\n\\theight:305px;\\r\\n\\tpadding-top:40px;\\r\\n\\tposition:relative;\\r\\n}\\r\\ndiv.innerwrappertblcs {\\r\\n\\theight:300px;\\r\\n\\toverflow:auto;\\r\\n\\twidth:875px;\\r\\n}\\t\\r\\ntable.tblCS td.colonneappellation {\\r\\n\\twidth:330px;\\r\\n}\\r\\n\\r\\n.edv-rows {\\r\\n\\twidth: 300px;\\r\\n\\tmargin: 0;\\r\\n\\tfloat: left;\\r\\n\\tlist-style: none;\\r\\n\\tline-height: 130%;\\r\\n}\\r\\n.edv-rows > li {\\r\\n\\tcursor: pointer;\\r\\n}\\r\\n.edv-rows > li:hover {\\r\\n\\ttext-decoration: underline;\\r\\n}\\r\\n.color-gray {\\r\\n\\tcolor: gray;\\r\\n}\\r\\n\\r\\n.change-metayage {\\r\\n\\tmargin-left: 6px;\\r\\n\\tfont-size: small;\\r\\n\\tfont-style: italic;\\r\\n\\tcolor: darkblue;\\r\\n}\\r\\n.char-viewfile {\\r\\n\\tmargin-left: 1em;\\r\\n\\tfont-size: smaller;\\r\\n\\ttext-decoration: none;\\r\\n\\tfont-style: italic;\\r\\n\\tcolor: darkblue;\\r\\n}\\r\\n.Terminologie.edv-rows > li > var {\\r\\n\\tdisplay: inline-block;\\r\\n\\tmin-width: 8em;\\r\\n\\tfont-family: Courier New;\\r\\n}\\r\\n.Terminologie.edv-rows > li > label {\\r\\n\\tdisplay: inline-block;\\r\\n\\twhite-space: no-break;\\r\\n\\tfont-weight: bold;\\r\\n\\tmargin-left: 8px;\\r\\n}\\r\\n.Terminologie.edv-rows > li:hover > * {\\r\\n\\ttext-decoration: underline;\\r\\n}\\r\\n.Terminologie.edv-rows ~ #divRow {\\r\\n\\tmargin-left: 340px;\\r\\n}\\r\\n\\r\\n\");\r\nedv.Type.Code.Minimize(\"css\", _echocode)";
			_edvjsc_line = 25830;
		}

		/// <summary>
		/// Binds the instance to the parent of v rather than to v itself. The parent is stored in
		/// me before the null check, so me can end up null.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CSS__WHERE( EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base ()
		{			
			EDV.EDVServer.Variable p;
			this.me = p = (EDV.EDVServer.Variable)v.Parent;
			// JScript equality treats a C# null and DBNull.Value alike as null, so a missing
			// parent stops here before the back-link is set.
			if (Microsoft.JScript.Equality.JScriptEquals(p, System.DBNull.Value)) return;
			// Stores a reference to this instance on the parent variable, so the parent can reach
			// this script object later.
			this.me.jscObject=this;
		}
		/// <summary>
		/// Marked as owning a stack frame. The nested helpers rely on that frame being the one they
		/// find as the parent scope, and they read it by slot index.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine supplies the scope stack that PushStackFrameForMethod, the helper lookups
			// and the final PopScriptObject all work on.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// ownType names the class whose static methods of the same names implement the nested
			// script functions. The other handles only type the frame slots.
			RuntimeTypeHandle ownType = typeof(__VELDETEC__ADMIN_SAISIE_CSS__WHERE).TypeHandle;
			RuntimeTypeHandle functionType = typeof(Microsoft.JScript.ScriptFunction).TypeHandle;
			RuntimeTypeHandle clientType = typeof(EDV.EDVServer.Client).TypeHandle;
			RuntimeTypeHandle variableType = typeof(EDV.EDVServer.Variable).TypeHandle;
			RuntimeTypeHandle dataType = typeof(EDV.EDVServer.EDVJSData).TypeHandle;
			RuntimeTypeHandle ivariableType = typeof(EDV.EDVInterfaces.IVariable).TypeHandle;
			RuntimeTypeHandle objectType = typeof(object).TypeHandle;
			RuntimeTypeHandle stringType = typeof(string).TypeHandle;
			object  __retval__;
			// Declares the 19 slots of Where's frame. The indices are a contract. Every helper
			// reads and writes localVars by number: 0 is the client, 1 the sender, 2 the data, 3
			// the output builder, 4 echo, 16 session, 17 arguments and 18 the return value.
			// Reordering this list without changing each helper would make them cast the wrong
			// objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				new JSLocalField("edvClient", clientType, 0),
				new JSLocalField("edvSender", variableType, 1),
				new JSLocalField("edvJSData", dataType, 2),
				new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
				new JSLocalField("echo", functionType, 4),
				new JSLocalField("edvechocode", functionType, 5),
				new JSLocalField("edvechocodelinked", functionType, 6),
				new JSLocalField("edvcodelinked", functionType, 7),
				new JSLocalField("edvar", functionType, 8),
				new JSLocalField("edvarlinked", functionType, 9),
				new JSLocalField("edvarvalue", functionType, 10),
				new JSLocalField("edvarvalueserialized", functionType, 11),
				new JSLocalField("edvarname", functionType, 12),
				new JSLocalField("edvnew", functionType, 13),
				new JSLocalField("edvcode", functionType, 14),
				new JSLocalField("edvDebugPause", functionType, 15),
				new JSLocalField("session", objectType, 16),
				new JSLocalField("arguments", objectType, 17),
				new JSLocalField("return value", objectType, 18)}, engine);
			// The finally pops the frame pushed just above, so the engine's scope stack is
			// balanced even if echo, a lookup or Minimize throws.
			try
			{
				// Starts as null. echo creates the builder on its first call, so if nothing is
				// echoed, slot 3 stays null.
				System.Text.StringBuilder  _echocode = null;
				// Binds the script name echo to the static echo method of ownType. The array gives
				// echo's own slot layout, and the string is its script body. In that body, strings
				// pass through unchanged, booleans become "true" or "false", undefined becomes "",
				// and anything else is turned into text with ToString. For example, echo(3)
				// appends "3" and echo(false) appends "false".
				Microsoft.JScript.ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "echo", "echo", new string[]{"expr", "newLine"}, new JSLocalField[]{
					new JSLocalField("expr", objectType, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", objectType, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Runs the code of another variable and echoes its result into the same builder.
				// When args is undefined, the script body reuses the current call data. Otherwise
				// it wraps args in a new EDVJSData, so the called code sees those arguments
				// instead.
				Microsoft.JScript.ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvechocode", "edvechocode", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", objectType, 0),
					new JSLocalField("args", objectType, 1),
					new JSLocalField("return value", stringType, 2),
					new JSLocalField("echo", functionType, 3),
					new JSLocalField("edvClient", clientType, 4),
					new JSLocalField("edvJSData", dataType, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Resolves a name indirectly. The value of the variable pvarlink is taken as a
				// variable name, psubvar is appended unless the name already ends with it, and
				// that variable's code result is echoed. For example, value "ADMIN_X" with psubvar
				// "_CSS" runs "ADMIN_X_CSS", and value "ADMIN_X_CSS" runs it unchanged.
				Microsoft.JScript.ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvechocodelinked", "edvechocodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", stringType, 0),
					new JSLocalField("psubvar", stringType, 1),
					new JSLocalField("varName", objectType, 2),
					new JSLocalField("edvClient", clientType, 3),
					new JSLocalField("edvJSData", dataType, 4),
					new JSLocalField("echo", functionType, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Works like edvechocodelinked but returns the code result instead of echoing it.
				// It also always appends psubvar, without the EndsWith check.
				Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", stringType, 0),
					new JSLocalField("psubvar", stringType, 1),
					new JSLocalField("return value", objectType, 2),
					new JSLocalField("edvClient", clientType, 3),
					new JSLocalField("edvJSData", dataType, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Looks a name up on edvSender when a sender is given. Otherwise the server
				// resolves the name in the current client and call data.
				Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvar", "edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", stringType, 0),
					new JSLocalField("edvSender", variableType, 1),
					new JSLocalField("return value", ivariableType, 2),
					new JSLocalField("edvClient", clientType, 3),
					new JSLocalField("edvJSData", dataType, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Two lookups: the first variable's Value is converted to text and used as the
				// name of the variable that is returned.
				Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new JSLocalField[]{
					new JSLocalField("varLinkName", stringType, 0),
					new JSLocalField("return value", ivariableType, 1),
					new JSLocalField("edvClient", clientType, 2),
					new JSLocalField("edvJSData", dataType, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Returns only the Value of a variable resolved through the server, not the
				// variable itself.
				Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalue", "edvarvalue", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", stringType, 0),
					new JSLocalField("return value", objectType, 1),
					new JSLocalField("edvClient", clientType, 2),
					new JSLocalField("edvJSData", dataType, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Returns the serialized value, but the script body returns null when that value
				// is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", stringType, 0),
					new JSLocalField("value", objectType, 1),
					new JSLocalField("return value", objectType, 2),
					new JSLocalField("edvClient", clientType, 3),
					new JSLocalField("edvJSData", dataType, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Uses the same two-way lookup as edvar but returns only the variable's Name.
				Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", stringType, 0),
					new JSLocalField("edvSender", variableType, 1),
					new JSLocalField("return value", stringType, 2),
					new JSLocalField("edvClient", clientType, 3),
					new JSLocalField("edvJSData", dataType, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Builds a variable from a model source. It is cloned under newName through the
				// client only when a new name is given.
				Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvnew", "edvnew", new string[]{"source", "newName"}, new JSLocalField[]{
					new JSLocalField("source", objectType, 0),
					new JSLocalField("newName", stringType, 1),
					new JSLocalField("return value", ivariableType, 2),
					new JSLocalField("edvClient", clientType, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Returns another variable's code result with the same args rule as edvechocode,
				// without echoing it.
				Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcode", "edvcode", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", objectType, 0),
					new JSLocalField("args", objectType, 1),
					new JSLocalField("return value", objectType, 2),
					new JSLocalField("edvClient", clientType, 3),
					new JSLocalField("edvJSData", dataType, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Declared with its own stack frame, unlike the other helpers. The script body
				// loops on EDVDebug.Pause: each text Pause returns is evaluated, and the result,
				// or an error text, becomes the values passed back on the next pause. The loop
				// ends when Pause returns null.
				Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", objectType, 1),
					new JSLocalField("thisObject", objectType, 2),
					new JSLocalField("toEval", stringType, 3),
					new JSLocalField("msg:351", objectType, 4),
					new JSLocalField("return value", objectType, 5),
					new JSLocalField("edvJSData", dataType, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// These three bindings resolve the member chain edv.Type.Code.Minimize at run
				// time, one step each, once echo has filled the builder.
				global::Microsoft.JScript.LateBinding __lateType = new global::Microsoft.JScript.LateBinding("Type");
				global::Microsoft.JScript.LateBinding __lateCode = new global::Microsoft.JScript.LateBinding("Code");
				global::Microsoft.JScript.LateBinding __lateMinimize = new global::Microsoft.JScript.LateBinding("Minimize");
				// session is the client's jsObject, or null when the client is null under JScript
				// equality. This avoids dereferencing a missing client.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments comes from the call data in the same way: it is null when edvJSData is
				// missing.
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				__retval__ = null;
				// The frame pushed above is now the top of the engine's scope stack. Its localVars
				// array is the shared storage the helpers index into.
				object[] __localvars__ =((Microsoft.JScript.StackFrame)(IActivationObject)engine.ScriptObjectStackTop()).localVars;
				// Copies every local into its declared slot, so helper functions called from here
				// see the current client, data, builder and one another.
				__localvars__[0] = edvClient;
				__localvars__[1] = edvSender;
				__localvars__[2] = edvJSData;
				__localvars__[3] = _echocode;
				__localvars__[4] = echo;
				__localvars__[5] = edvechocode;
				__localvars__[6] = edvechocodelinked;
				__localvars__[7] = edvcodelinked;
				__localvars__[8] = edvar;
				__localvars__[9] = edvarlinked;
				__localvars__[10] = edvarvalue;
				__localvars__[11] = edvarvalueserialized;
				__localvars__[12] = edvarname;
				__localvars__[13] = edvnew;
				__localvars__[14] = edvcode;
				__localvars__[15] = edvDebugPause;
				__localvars__[16] = session;
				__localvars__[17] = arguments;
				__localvars__[18] = __retval__;
				// Calls echo through the engine with the frame's default this object and the
				// complete stylesheet text. This text holds the layout rules for the entry lists,
				// column wrappers, form rows and the scrolling table. echo writes the builder into
				// slot 3, not into the C# local, which is why the local is read back afterwards.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{"div.wrapperlistesaisie {\r\n\tvertical-align:top;\r\n\tdisplay: inline-block;\r\n}\r\n\r\ndiv.wrappercolonne > .wrapperlistesaisie {\r\n width : 100%; \r\n}\r\n\r\nul.liste  {\r\n\tvertical-align:top;\r\n\theight : auto;\r\n\t\r\n\tmax-height : 400px;\r\n\t\r\n\toverflow : auto;\r\n\tlist-style : none;\r\n\tpadding-left:0;\r\n\tmargin-top:0px;\r\n\tmargin-left:0px;\r\n\t}\r\nul.liste li {\r\n\tmargin-left:0px;\r\n\tpadding-right:4px;\r\n\tpadding-left:4px;\r\n\tcursor : pointer;\r\n}\r\nul.liste li:hover {\r\n\ttext-decoration:underline;\r\n}\r\n\r\nul.liste li.selected {\r\n\tbackground-color:#D5D5FF;\r\n}\r\n/*ul.liste.tableLike {\r\n\tdisplay: table; //empeche l'ascenseur\r\n}*/\r\nul.liste.tableLike > li {\r\n\tdisplay: table-row;\r\n\twhite-space: pre;\r\n}\r\nul.liste.tableLike > li > span {\r\n\tdisplay: table-cell;\r\n\tpadding-left: 8px;\r\n}\r\nul.liste.tableLike > li > span:first-of-type {\r\n\tpadding-left: 0;\r\n}\r\n\r\na.newRec {\r\n\tmargin-left:0px;\r\n\tcolor:blue;\r\n}\r\n\r\n.wrapperlistesaisie + .wrapper{\r\n\tmargin-left:2em;\r\n\tdisplay : inline-block;\r\n}\r\n\r\n.wrappercolonne + .wrapper{\r\n\tmargin-left:2em;\r\n\tdisplay : inline-block;\r\n}\r\n\r\n.wrapperlistesaisie + .wrapper .cepageselection {\t\r\n\tmargin-left:0px;\r\n}\r\n\r\n.wrappercolonne {\r\n\tmargin-left:10px;\r\n\tfloat:left;\r\n}\r\n\r\n#frmSaisie, .frmSaisie, .ui-dialog-content.frmSaisie {\r\n\tmargin-bottom : 0px;\r\n\tbackground-color: #FFFFFF;\r\n}\r\n\r\n#divRow {\r\n\tbackground-color:white;\r\n\tborder:outset 2px black;\r\n\tpadding: 5px 5px 5px 10px;\r\n}\r\n\r\n#divRow form{\r\n\tmargin-bottom : 0px;\r\n}\r\n\r\n#divRow fieldset{\r\n\tmargin-bottom : 0px;\r\n\tpadding : 0;\r\n}\r\n\r\n\r\ndiv #divMetayages div.presentinit {\r\n\tpadding:5px;\r\n}\r\ndiv #divMetayages div.presentinit + div.presentinit {\r\n\tborder-top:2px gray solid;\r\n\tpadding:5px;\r\n}\r\n\r\n\r\ndiv #divMetayages ul  {\r\n\r\n\tvertical-align:top;\r\n\theight : auto;\r\n\t\r\n/*\tmax-height : 230px;*/\r\n\t\r\n\toverflow : auto;\r\n\tlist-style : none;\r\n\tpadding-left:0;\r\n\tmargin-top:5px;\r\n\tmargin-left:20px;\r\n\tmargin-bottom:5px;\r\n}\r\ndiv #divMetayages li.editmetayage {\r\n\tmargin-left:0px;\r\n\tpadding-right:4px;\r\n\tpadding-left:4px;\r\n\tcursor : pointer;\r\n}\r\ndiv #divMetayages li.editmetayage:hover {\r\n\ttext-decoration:underline;\r\n}\r\n\r\ndiv #divMetayages li.editmetayage.selected {\r\n\tbackground-color:#D5D5FF;\r\n}\r\ndiv#divMetayages ul #divRowMetayage {\r\n\tmargin-left:10px;\r\n}\r\ndiv#divMetayages > div > #divRowMetayage {\r\n\tmargin-left:30px;\r\n}\r\ndiv#divMetayages > div a{\r\n\tcolor:blue;\r\n}\r\n\r\n/* Table Cepage Selection */\r\n\r\ndiv.wrappertblcs thead  td{\r\n\tborder-bottom:1px solid gray;\r\n}\r\n\t\r\ndiv.wrappertblcs thead  tr{\r\n\tposition:absolute;\r\n\ttop:10px;\r\n\theight:30px;\r\n\twidth:860px;\r\n\tpadding:0px;\r\n\tmargin:0px;\r\n}\r\n\r\ndiv.wrappertblcs tbody  tr{\r\n\twidth:860px;\r\n}\r\ndiv.wrappertblcs tbody  td{\r\n\tborder-bottom:1px solid gray;\r\n}\r\n\r\ndiv.wrappertblcs {\r\n\theight:305px;\r\n\tpadding-top:40px;\r\n\tposition:relative;\r\n}\r\ndiv.innerwrappertblcs {\r\n\theight:300px;\r\n\toverflow:auto;\r\n\twidth:875px;\r\n}\t\r\ntable.tblCS td.colonneappellation {\r\n\twidth:330px;\r\n}\r\n\r\n.edv-rows {\r\n\twidth: 300px;\r\n\tmargin: 0;\r\n\tfloat: left;\r\n\tlist-style: none;\r\n\tline-height: 130%;\r\n}\r\n.edv-rows > li {\r\n\tcursor: pointer;\r\n}\r\n.edv-rows > li:hover {\r\n\ttext-decoration: underline;\r\n}\r\n.color-gray {\r\n\tcolor: gray;\r\n}\r\n\r\n.change-metayage {\r\n\tmargin-left: 6px;\r\n\tfont-size: small;\r\n\tfont-style: italic;\r\n\tcolor: darkblue;\r\n}\r\n.char-viewfile {\r\n\tmargin-left: 1em;\r\n\tfont-size: smaller;\r\n\ttext-decoration: none;\r\n\tfont-style: italic;\r\n\tcolor: darkblue;\r\n}\r\n.Terminologie.edv-rows > li > var {\r\n\tdisplay: inline-block;\r\n\tmin-width: 8em;\r\n\tfont-family: Courier New;\r\n}\r\n.Terminologie.edv-rows > li > label {\r\n\tdisplay: inline-block;\r\n\twhite-space: no-break;\r\n\tfont-weight: bold;\r\n\tmargin-left: 8px;\r\n}\r\n.Terminologie.edv-rows > li:hover > * {\r\n\ttext-decoration: underline;\r\n}\r\n.Terminologie.edv-rows ~ #divRow {\r\n\tmargin-left: 340px;\r\n}\r\n\r\n"},false,false,engine);
				// Reads the slots back, because the called function may have replaced them. Most
				// importantly, _echocode changes from null to the builder echo created.
				edvClient=(EDV.EDVServer.Client)__localvars__[0];
				edvSender=(EDV.EDVServer.Variable)__localvars__[1];
				edvJSData=(EDV.EDVServer.EDVJSData)__localvars__[2];
				_echocode=(System.Text.StringBuilder)__localvars__[3];
				session=__localvars__[16];
				arguments=__localvars__[17];
				// Takes the edv field of JSCVariable as the root object, then fetches its Type
				// member, and Code from that, each through late binding.
				__lateType.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv,engine);
				__lateCode.obj = Microsoft.JScript.Convert.ToObject(__lateType.GetNonMissingValue(),engine);
				__lateMinimize.obj = Microsoft.JScript.Convert.ToObject(__lateCode.GetNonMissingValue(),engine);
				// Passes the "css" tag and the filled builder to Minimize. The call's return value
				// is not used. The result is read from the builder afterwards.
				__lateMinimize.Call(new object[]{"css", _echocode},false,false,engine);
				// Slot 3 is read again after Minimize, so Where returns whatever builder the slot
				// holds at this point.
				_echocode=(System.Text.StringBuilder)__localvars__[3];
				// A builder that is still null, because nothing was echoed, yields DBNull.Value,
				// JScript's null. Otherwise the result is the accumulated text.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
					__retval__ = _echocode.ToString();
				else __retval__ = System.DBNull.Value;
				// Stores the final builder and return value in their slots, matching the frame's
				// declared layout up to the pop.
				__localvars__[3] = _echocode;
				__localvars__[18] = __retval__;
			}
			finally
			{
				// Removes the frame pushed at the start of Where. Without it, later script calls
				// on this engine would find the wrong scope as their parent.
				engine.PopScriptObject();
			}
			return __retval__;
		}

		/// <summary>
		/// Body of the script function echo. It receives the this object and the engine, and
		/// reaches Where's frame as the parent of the scope on top of the engine's stack.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__9 = v.ScriptObjectStackTop().GetParent();
			// The output builder is shared through slot 3 of Where's frame, not passed as an
			// argument. This lets repeated echo calls append to one buffer.
			System.Text.StringBuilder  _echocode= (System.Text.StringBuilder )((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__9).localVars[3];
			ScriptObject __parent__12 = __scriptobject__9.GetParent();
// JScriptTypeof gives the JScript type name of expr. Each case turns expr into text before it is
// appended, and undefined becomes the empty string.
switch (Microsoft.JScript.Typeof.JScriptTypeof(expr )) {
					case "string" : break;
					case "boolean" : expr = (bool) expr  ? "true" : "false"; break;
					case "datetime" :	expr = System.Convert.ToString(expr ); break;
					case "undefined" : expr = ""; break;
					default : expr = System.Convert.ToString(expr ); break;
				}
				// Creates the builder lazily on the first echo. A null slot becomes a new buffer
				// here.
				if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
					_echocode = new System.Text.StringBuilder(); 
				// A line terminator is appended only when newLine converts to true. Otherwise the
				// text is added with nothing after it.
				if (Microsoft.JScript.Convert.ToBoolean(newLine)) _echocode.AppendLine( Microsoft.JScript.Convert.ToString(expr,true));
				else _echocode.Append(expr);
			// Writes the builder back to slot 3. Without this, a builder created by this call
			// would be lost, and Where would see null.
			global::Microsoft.JScript.ScriptObject __scriptobject__31 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__31).localVars[3] = _echocode;
			ScriptObject __parent__34 = __scriptobject__31.GetParent();
		}

		/// <summary>
		/// Body of edvechocode. It copies client, data and echo out of Where's slots 0, 2 and 4,
		/// and writes them back before calling echo, so echo runs against current values.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__18 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__20 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__18).localVars;
			string  __retval__12 = null;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__20[0];
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__20[2];
			Microsoft.JScript.ScriptFunction  echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__localvars__20[4],v);
			ScriptObject __parent__34 = __scriptobject__18.GetParent();
			global::Microsoft.JScript.ScriptObject __scriptobject__42 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__44 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__42).localVars;
			__localvars__44[0] = (EDV.EDVServer.Client )edvClient;
			__localvars__44[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			__localvars__44[4] = (Microsoft.JScript.ScriptFunction)echo;
			ScriptObject __parent__58 = __scriptobject__42.GetParent();
			// A null args value falls back to the current call data. A non-null value is wrapped
			// in a new EDVJSData. For example, edvechocode("X") passes the current data, while
			// edvechocode("X", someArgs) passes new data built from someArgs.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args != null ? new EDV.EDVServer.EDVJSData( args) : edvJSData)},false,false,v);
			global::Microsoft.JScript.ScriptObject __scriptobject__87 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__89 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__87).localVars;
			// Reads the slots again after echo, because echo may have replaced values in Where's
			// frame.
			edvClient=(EDV.EDVServer.Client)__localvars__89[0];
			edvJSData=(EDV.EDVServer.EDVJSData)__localvars__89[2];
			echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2( __localvars__89[4],v);
			ScriptObject __parent__103 = __scriptobject__87.GetParent();
			return __retval__12;
		}

		/// <summary>
		/// Body of edvechocodelinked. It resolves the linked name, optionally adds a suffix, and
		/// echoes that variable's code result into the shared builder.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__22 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__24 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__22).localVars;
			object  varName;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__24[0];
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__24[2];
			Microsoft.JScript.ScriptFunction  echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__localvars__24[4],v);
			ScriptObject __parent__38 = __scriptobject__22.GetParent();
			// ToString and EndsWith are called through late binding, because the linked variable's
			// Value has no static type here.
			global::Microsoft.JScript.LateBinding __late3__3 = new global::Microsoft.JScript.LateBinding("ToString");
			global::Microsoft.JScript.LateBinding __late4__4 = new global::Microsoft.JScript.LateBinding("EndsWith");
			__late3__3.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
			varName = __late3__3.Call(new object[]{},false,false,v);
				// psubvar is coerced to a Boolean, so null and the empty string skip the suffix
				// step entirely.
				if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar,System.TypeCode.Boolean,true))){
					__late4__4.obj = Microsoft.JScript.Convert.ToObject(varName,v);
					// The suffix is added only when the name does not already end with it. For
					// example, "A" with "_B" gives "A_B", while "A_B" stays "A_B".
					if (!Microsoft.JScript.Convert.ToBoolean(__late4__4.Call(new object[]{psubvar},false,false,v),true) ) varName = Plus.DoOp( Microsoft.JScript.Convert.ToString(varName,true),psubvar);
				}
			global::Microsoft.JScript.ScriptObject __scriptobject__125 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__127 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__125).localVars;
			// Pushes the locals back into Where's slots before the echo call, so echo and any code
			// it runs see the same client and data.
			__localvars__127[0] = (EDV.EDVServer.Client )edvClient;
			__localvars__127[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			__localvars__127[4] = (Microsoft.JScript.ScriptFunction)echo;
			ScriptObject __parent__141 = __scriptobject__125.GetParent();
			// Runs the resolved variable's code in the current client and data, then echoes the
			// result through the shared echo function.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(varName,edvClient,edvJSData)},false,false,v);
			global::Microsoft.JScript.ScriptObject __scriptobject__170 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__172 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__170).localVars;
			edvClient=(EDV.EDVServer.Client)__localvars__172[0];
			edvJSData=(EDV.EDVServer.EDVJSData)__localvars__172[2];
			echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2( __localvars__172[4],v);
			ScriptObject __parent__186 = __scriptobject__170.GetParent();
		}

		/// <summary>
		/// Body of edvcodelinked. It concatenates the linked value's text with psubvar
		/// unconditionally and returns the code result of that variable.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__22 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__24 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__22).localVars;
			object  __retval__14;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__24[0];
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__24[2];
			ScriptObject __parent__30 = __scriptobject__22.GetParent();
			global::Microsoft.JScript.LateBinding __late3__3 = new global::Microsoft.JScript.LateBinding("ToString");
			__late3__3.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
			// string.Concat treats a null psubvar as empty. For example, "A" with "_B" gives
			// "A_B", but "A_B" with "_B" gives "A_B_B", because this variant has no EndsWith
			// check.
			__retval__14 = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(__late3__3.Call(new object[]{},false,false,v),true),psubvar),edvClient,edvJSData);
			global::Microsoft.JScript.ScriptObject __scriptobject__73 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__75 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__73).localVars;
			// Writes client and data back to Where's slots, keeping them in step with the other
			// helpers.
			__localvars__75[0] = (EDV.EDVServer.Client )edvClient;
			__localvars__75[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			ScriptObject __parent__81 = __scriptobject__73.GetParent();
			return __retval__14;
		}

		/// <summary>
		/// Body of edvar. It returns a variable either from the sender's indexer or from a server
		/// lookup.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__25 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__27 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__25).localVars;
			EDV.EDVInterfaces.IVariable  __retval__15;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__27[0];
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__27[2];
			ScriptObject __parent__33 = __scriptobject__25.GetParent();
			// JScript equality with null also matches DBNull and undefined, so a sender that was
			// omitted in script takes the server lookup branch.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null ))
			{
				__retval__15 = edvSender [varName];
			}
			else
			{
				__retval__15 = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
			}
			global::Microsoft.JScript.ScriptObject __scriptobject__70 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__72 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__70).localVars;
			__localvars__72[0] = (EDV.EDVServer.Client )edvClient;
			__localvars__72[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			ScriptObject __parent__78 = __scriptobject__70.GetParent();
			return __retval__15;
		}

		/// <summary>
		/// Body of edvarlinked. Example: if the variable named by varLinkName holds "ADMIN_Y", the
		/// result is the variable ADMIN_Y.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__20 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__22 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__20).localVars;
			EDV.EDVInterfaces.IVariable  __retval__13;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__22[0];
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__22[2];
			ScriptObject __parent__28 = __scriptobject__20.GetParent();
			global::Microsoft.JScript.LateBinding __late3__3 = new global::Microsoft.JScript.LateBinding("ToString");
			__late3__3.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
			// The first lookup's Value is turned into text with a late-bound ToString, then
			// converted to a string and used as the second lookup's name.
			__retval__13 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(__late3__3.Call(new object[]{},false,false,v),true),edvClient,edvJSData);
			global::Microsoft.JScript.ScriptObject __scriptobject__66 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__68 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__66).localVars;
			__localvars__68[0] = (EDV.EDVServer.Client )edvClient;
			__localvars__68[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			ScriptObject __parent__74 = __scriptobject__66.GetParent();
			return __retval__13;
		}

		/// <summary>
		/// Body of edvarvalue. It resolves through the server only and returns that variable's
		/// Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__18 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__20 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__18).localVars;
			object  __retval__11;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__20[0];
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__20[2];
			ScriptObject __parent__26 = __scriptobject__18.GetParent();
			__retval__11 = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
			global::Microsoft.JScript.ScriptObject __scriptobject__61 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__63 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__61).localVars;
			__localvars__63[0] = (EDV.EDVServer.Client )edvClient;
			__localvars__63[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			ScriptObject __parent__69 = __scriptobject__61.GetParent();
			return __retval__11;
		}

		/// <summary>
		/// Body of edvarvalueserialized. It resolves the variable and inspects the runtime type of
		/// its serialized value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__22 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__24 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__22).localVars;
			object  __retval__14;
			object  value;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__24[0];
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__24[2];
			ScriptObject __parent__30 = __scriptobject__22.GetParent();
			// The type is obtained by a late-bound GetType call, and its IsArray property is then
			// read as a member value.
			global::Microsoft.JScript.LateBinding __late3__3 = new global::Microsoft.JScript.LateBinding("GetType");
			global::Microsoft.JScript.LateBinding __late5__5 = new global::Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
				__late3__3.obj = Microsoft.JScript.Convert.ToObject(value,v);
				__late5__5.obj = Microsoft.JScript.Convert.ToObject(__late3__3.Call(new object[]{},false,false,v),v);
				// An array result is replaced by DBNull.Value, JScript's null. Any other value is
				// returned unchanged.
				if (Microsoft.JScript.Convert.ToBoolean(__late5__5.GetNonMissingValue(),true))
					__retval__14 = System.DBNull.Value;
				else __retval__14 = value;
			global::Microsoft.JScript.ScriptObject __scriptobject__110 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__112 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__110).localVars;
			__localvars__112[0] = (EDV.EDVServer.Client )edvClient;
			__localvars__112[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			ScriptObject __parent__118 = __scriptobject__110.GetParent();
			return __retval__14;
		}

		/// <summary>
		/// Body of edvarname. It uses the same sender-or-server choice as edvar and returns the
		/// Name of the variable found.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__25 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__27 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__25).localVars;
			string  __retval__15;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__27[0];
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__27[2];
			ScriptObject __parent__33 = __scriptobject__25.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null ))
			{
				__retval__15 = edvSender [varName].Name;
			}
			else
			{
				__retval__15 = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
			}
			global::Microsoft.JScript.ScriptObject __scriptobject__70 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__72 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__70).localVars;
			__localvars__72[0] = (EDV.EDVServer.Client )edvClient;
			__localvars__72[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			ScriptObject __parent__78 = __scriptobject__70.GetParent();
			return __retval__15;
		}

		/// <summary>
		/// Body of edvnew. It reads only the client from Where's frame, because the data slot is
		/// not needed here.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__19 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__21 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__19).localVars;
			EDV.EDVInterfaces.IVariable  __retval__11;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__21[0];
			ScriptObject __parent__27 = __scriptobject__19.GetParent();
			// A missing name yields a variable built from the model only. With a name, the client
			// clones that variable under newName.
			if ((object)newName == null)
			{
				__retval__11 = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				__retval__11 = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source),newName);
			}
			global::Microsoft.JScript.ScriptObject __scriptobject__56 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__58 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__56).localVars;
			__localvars__58[0] = (EDV.EDVServer.Client )edvClient;
			ScriptObject __parent__64 = __scriptobject__56.GetParent();
			return __retval__11;
		}

		/// <summary>
		/// Body of edvcode. It returns the other variable's code result instead of echoing it, with
		/// the same args rule as edvechocode.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__18 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__20 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__18).localVars;
			object  __retval__11;
			EDV.EDVServer.Client  edvClient= (EDV.EDVServer.Client )__localvars__20[0];
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__20[2];
			ScriptObject __parent__26 = __scriptobject__18.GetParent();
			// A null args value keeps the current call data. A non-null value is wrapped in a new
			// EDVJSData for this call only.
			__retval__11 = EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args != null ? new EDV.EDVServer.EDVJSData( args) : edvJSData);
			global::Microsoft.JScript.ScriptObject __scriptobject__59 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__61 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__59).localVars;
			__localvars__61[0] = (EDV.EDVServer.Client )edvClient;
			__localvars__61[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			ScriptObject __parent__67 = __scriptobject__59.GetParent();
			return __retval__11;
		}

		/// <summary>
		/// Body of edvDebugPause. It has its own frame, so the top of the stack is its own frame,
		/// with line, localValues, thisObject, toEval, msg and data in slots 0 to 4 and 6, and the
		/// parent is Where's frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			global::Microsoft.JScript.ScriptObject __scriptobject__34 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__36 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__34).localVars;
			string  toEval;
			object  msg = null;
			EDV.EDVServer.EDVJSData  edvJSData= (EDV.EDVServer.EDVJSData )__localvars__36[2];
			ScriptObject __parent__41 = __scriptobject__34.GetParent();
			// Each loop pass hands control to EDVDebug.Pause with the debug id, which is 0 when
			// there is no call data, the line, the current values and a this object. A thisObject
			// that is null or DBNull is replaced by @this. A null reply ends the loop.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId :0,line,localValues,Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
			{
				try{
					// Before evaluating, both frames are brought up to date with the current C#
					// locals, so the evaluated text reads current values by name.
					global::Microsoft.JScript.ScriptObject __scriptobject__51 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__51).localVars[2] =(EDV.EDVServer.EDVJSData )edvJSData;
					ScriptObject __parent__55 = __scriptobject__51.GetParent();
					object[] __localvars__111 =((Microsoft.JScript.StackFrame)(IActivationObject)v.ScriptObjectStackTop()).localVars;
					__localvars__111[0] = (int)Microsoft.JScript.Convert.Coerce2(line,System.TypeCode.Int32,false);
					__localvars__111[1] = localValues;
					__localvars__111[2] = thisObject;
					__localvars__111[3] = toEval;
					__localvars__111[4] = msg;
					__localvars__111[6] = (EDV.EDVServer.EDVJSData )edvJSData;
					// The text is evaluated against the engine's current scope, so it can read or
					// assign the locals and the data stored in the frames.
					object __late6__11 = (object)(Microsoft.JScript.Eval.JScriptEvaluate(toEval,v));
					global::Microsoft.JScript.ScriptObject __scriptobject__122 = v.ScriptObjectStackTop().GetParent();
					// Reads every local back from the frames, because the evaluated text may have
					// assigned to any of them.
					edvJSData=(EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__122).localVars[2];
					ScriptObject __parent__126 = __scriptobject__122.GetParent();
					object[] __localvars__132 =((Microsoft.JScript.StackFrame)(IActivationObject)v.ScriptObjectStackTop()).localVars;
					line=(int)Microsoft.JScript.Convert.Coerce2( __localvars__132[0],System.TypeCode.Int32,false);
					localValues=__localvars__132[1];
					thisObject=__localvars__132[2];
					toEval=Microsoft.JScript.Convert.ToString( __localvars__132[3],true);
					msg=__localvars__132[4];
					edvJSData=(EDV.EDVServer.EDVJSData)__localvars__132[6];
					// The evaluation result replaces localValues after the read-back, so Pause
					// receives that result on the next pass.
					localValues=__late6__11;
				}
				catch(Exception __exception__8){
					// On failure, the exception is turned into its JScript value, and "Error : "
					// followed by that value becomes the next localValues, so the pause loop
					// continues.
					msg = global::Microsoft.JScript.Try.JScriptExceptionValue(__exception__8,v);
					localValues=string.Concat("Error : ",Microsoft.JScript.Convert.ToString(msg,true));
				}
			}
			// On exit, the final values are written to both frames, so Where and the frame's own
			// slots end up with matching state.
			global::Microsoft.JScript.ScriptObject __scriptobject__199 = v.ScriptObjectStackTop().GetParent();
			object[] __localvars__201 =((Microsoft.JScript.StackFrame)(IActivationObject)__scriptobject__199).localVars;
			__localvars__201[2] = (EDV.EDVServer.EDVJSData )edvJSData;
			ScriptObject __parent__205 = __scriptobject__199.GetParent();
			object[] __localvars__215 =((Microsoft.JScript.StackFrame)(IActivationObject)v.ScriptObjectStackTop()).localVars;
			__localvars__215[0] = (int)Microsoft.JScript.Convert.Coerce2(line,System.TypeCode.Int32,false);
			__localvars__215[1] = localValues;
			__localvars__215[2] = thisObject;
			__localvars__215[3] = toEval;
			__localvars__215[4] = msg;
			__localvars__215[6] = (EDV.EDVServer.EDVJSData )edvJSData;
		}
	}
}
