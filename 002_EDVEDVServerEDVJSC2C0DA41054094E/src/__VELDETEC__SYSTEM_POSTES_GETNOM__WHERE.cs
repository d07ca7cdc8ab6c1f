/*
 * Answers a lookup from script code by building a filter on three identifiers, selecting matching
 * rows from the POSTES variable and echoing the single row's "Nom" or a "!count?" marker, followed
 * by a blank line. Where pushes a JScript stack frame whose slots hold the caller's client, data
 * and echo buffer plus a set of nested helper functions. Those helpers are static methods that
 * reach back into that frame through ParentLocals. The slot numbers declared in Where and those
 * read by the helpers must therefore stay in step.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script variable object bound to the parent of the variable it is built for. Its Where method
	/// runs the lookup, and its static methods serve as the nested script functions available
	/// during that run.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_POSTES_GETNOM__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text for this variable. Where carries out the same steps against the same
		/// variable paths, so a change to the behaviour here has to be matched there.
		/// </summary>
		public static object _edvjsc_source = "if(typeof arguments !== \"object\") arguments = {idPoste : arguments};\r\n" + 
	"if(!arguments.idPoste) arguments.idPoste = edvar(\".{VELDETEC}.SYSTEM.POSTE\").Value;\r\n" + 
	"if(!arguments.idChai) arguments.idChai = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Value;\r\n" + 
	"if(!arguments.idClient) arguments.idClient = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value;\r\n" + 
	"\r\n" + 
	"\tvar sql = \"IdPoste = '\" + arguments.idPoste + \"' AND IdChai = '\" + arguments.idChai + \"' AND IdClient = '\" + arguments.idClient + \"'\";\r\n" + 
	"\tvar lRows = (edvar(\".{VELDETEC}.SYSTEM.POSTES\").Value).Select(sql);\r\n" + 
	"\tif (lRows.Length == 1)\r\n" + 
	"\t\techo(lRows[0][\"Nom\"]);\r\n" + 
	"\telse\r\n" + 
	"\t\techo(\"!\" + lRows.Length + \"?\");\r\n" + 
	"echo(\"\\r\\n\\r\\n\");"; 
		public const double _edvjsc_time = 1.8331867016685583e+21;
		public static int _edvjsc_line = 8686;

		private void Initialize()
		{
		}

		/// <summary>
		/// Binds this object to the parent of v rather than to v itself. The parent is registered
		/// only when it is not null-like under JScript equality, which is the same test the echo
		/// script writes as "== null".
		/// </summary>
		public __VELDETEC__SYSTEM_POSTES_GETNOM__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// me is set before the null test, so even an unbound object keeps the parent reference
			// it received.
			base.me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
			if (global::Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			// Links the parent variable back to this instance so later script calls on it reach
			// this object.
			base.me.jscObject = this;
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The frame pushed next belongs to this engine, and the finally block pops it from the
			// same engine.
			global::Microsoft.JScript.Vsa.VsaEngine engine = ((global::Microsoft.JScript.INeedEngine)this).GetEngine();
			// Declares 21 local slots, 0 to 20. Nested helpers read slot 0 (client), slot 2
			// (data), slot 3 (echo buffer) and slot 4 (echo) from this frame by number. Reordering
			// this list breaks them unless their indexes are changed too.
			global::Microsoft.JScript.StackFrame.PushStackFrameForMethod(
				this,
				new global::Microsoft.JScript.JSLocalField[] {
					Field("edvClient", typeof(EDV.EDVServer.Client), 0),
					Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
					Field("_echocode", typeof(System.Text.StringBuilder), 3),
					Field("echo", typeof(global::Microsoft.JScript.ScriptFunction), 4),
					Field("edvechocode", typeof(global::Microsoft.JScript.ScriptFunction), 5),
					Field("edvechocodelinked", typeof(global::Microsoft.JScript.ScriptFunction), 6),
					Field("edvcodelinked", typeof(global::Microsoft.JScript.ScriptFunction), 7),
					Field("edvar", typeof(global::Microsoft.JScript.ScriptFunction), 8),
					Field("edvarlinked", typeof(global::Microsoft.JScript.ScriptFunction), 9),
					Field("edvarvalue", typeof(global::Microsoft.JScript.ScriptFunction), 10),
					Field("edvarvalueserialized", typeof(global::Microsoft.JScript.ScriptFunction), 11),
					Field("edvarname", typeof(global::Microsoft.JScript.ScriptFunction), 12),
					Field("edvnew", typeof(global::Microsoft.JScript.ScriptFunction), 13),
					Field("edvcode", typeof(global::Microsoft.JScript.ScriptFunction), 14),
					Field("edvDebugPause", typeof(global::Microsoft.JScript.ScriptFunction), 15),
					Field("session", typeof(object), 16),
					Field("arguments", typeof(object), 17),
					Field("sql", typeof(object), 18),
					Field("lRows", typeof(object), 19),
					Field("return value", typeof(object), 20) },
				engine);
			object returnValue;
			try
			{
				// Each DeclareFunction binds a script-visible name to a static method of this
				// class, using the given parameter names, local layout and source text. Only
				// edvDebugPause asks for its stack locals to be saved.
				global::Microsoft.JScript.ScriptFunction echo = DeclareFunction(engine, "echo", nameof(Echo), new string[] { "expr", "newLine" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("expr", typeof(object), 0),
						Field("newLine", typeof(bool), 1),
						Field("return value", typeof(object), 2),
						Field("_echocode", typeof(System.Text.StringBuilder), 3) },
					false,
					"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvechocode = DeclareFunction(engine, "edvechocode", nameof(EdvEchoCode), new string[] { "pvar", "args" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("pvar", typeof(object), 0),
						Field("args", typeof(object), 1),
						Field("return value", typeof(string), 2),
						Field("echo", typeof(global::Microsoft.JScript.ScriptFunction), 3),
						Field("edvClient", typeof(EDV.EDVServer.Client), 4),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5) },
					false,
					"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvechocodelinked = DeclareFunction(engine, "edvechocodelinked", nameof(EdvEchoCodeLinked), new string[] { "pvarlink", "psubvar" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("pvarlink", typeof(string), 0),
						Field("psubvar", typeof(string), 1),
						Field("varName", typeof(object), 2),
						Field("edvClient", typeof(EDV.EDVServer.Client), 3),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4),
						Field("echo", typeof(global::Microsoft.JScript.ScriptFunction), 5) },
					false,
					"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvcodelinked = DeclareFunction(engine, "edvcodelinked", nameof(EdvCodeLinked), new string[] { "pvarlink", "psubvar" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("pvarlink", typeof(string), 0),
						Field("psubvar", typeof(string), 1),
						Field("return value", typeof(object), 2),
						Field("edvClient", typeof(EDV.EDVServer.Client), 3),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) },
					false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvar = DeclareFunction(engine, "edvar", nameof(Edvar), new string[] { "varName", "edvSender" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("varName", typeof(string), 0),
						Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
						Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
						Field("edvClient", typeof(EDV.EDVServer.Client), 3),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) },
					false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvarlinked = DeclareFunction(engine, "edvarlinked", nameof(EdvarLinked), new string[] { "varLinkName" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("varLinkName", typeof(string), 0),
						Field("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
						Field("edvClient", typeof(EDV.EDVServer.Client), 2),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3) },
					false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvarvalue = DeclareFunction(engine, "edvarvalue", nameof(EdvarValue), new string[] { "varName" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("varName", typeof(string), 0),
						Field("return value", typeof(object), 1),
						Field("edvClient", typeof(EDV.EDVServer.Client), 2),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3) },
					false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvarvalueserialized = DeclareFunction(engine, "edvarvalueserialized", nameof(EdvarValueSerialized), new string[] { "varName" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("varName", typeof(string), 0),
						Field("value", typeof(object), 1),
						Field("return value", typeof(object), 2),
						Field("edvClient", typeof(EDV.EDVServer.Client), 3),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) },
					false,
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvarname = DeclareFunction(engine, "edvarname", nameof(EdvarName), new string[] { "varName", "edvSender" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("varName", typeof(string), 0),
						Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
						Field("return value", typeof(string), 2),
						Field("edvClient", typeof(EDV.EDVServer.Client), 3),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) },
					false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvnew = DeclareFunction(engine, "edvnew", nameof(EdvNew), new string[] { "source", "newName" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("source", typeof(object), 0),
						Field("newName", typeof(string), 1),
						Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
						Field("edvClient", typeof(EDV.EDVServer.Client), 3) },
					false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvcode = DeclareFunction(engine, "edvcode", nameof(EdvCode), new string[] { "pvar", "args" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("pvar", typeof(object), 0),
						Field("args", typeof(object), 1),
						Field("return value", typeof(object), 2),
						Field("edvClient", typeof(EDV.EDVServer.Client), 3),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) },
					false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				global::Microsoft.JScript.ScriptFunction edvDebugPause = DeclareFunction(engine, "edvDebugPause", nameof(EdvDebugPause), new string[] { "line", "localValues", "thisObject" },
					new global::Microsoft.JScript.JSLocalField[] {
						Field("line", typeof(int), 0),
						Field("localValues", typeof(object), 1),
						Field("thisObject", typeof(object), 2),
						Field("toEval", typeof(string), 3),
						Field("msg:121", typeof(object), 4),
						Field("return value", typeof(object), 5),
						Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6) },
					true,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");

				// Fills the frame after all functions exist. Slot 3 starts null so the first echo
				// creates the buffer.
				object[] locals = FrameLocals(engine);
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
				// session holds the client's script object, or null when the client is null-like.
				locals[16] = !global::Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// Script arguments come from the request data. A scalar is turned into an object:
				// for example the string "P1" gives typeof "string", so it is wrapped as {
				// idPoste: "P1" }.
				object arguments = !global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				if (!string.Equals(global::Microsoft.JScript.Typeof.JScriptTypeof(arguments), "object"))
				{
					// A new plain object from the engine's Object constructor, so members can be
					// set on it like any script object.
					global::Microsoft.JScript.JSObject wrapped = engine.GetOriginalObjectConstructor().ConstructObject();
					wrapped.SetMemberValue2("idPoste", arguments);
					arguments = wrapped;
				}
				// Slot 17 must hold the object form before SetDefaultArgument and FilterValue run,
				// because both read it from there.
				locals[17] = arguments;

				// Fills each missing or falsy identifier from the matching system variable. The
				// three calls are independent, so their order does not change the result.
				SetDefaultArgument(engine, edvar, "idPoste", ".{VELDETEC}.SYSTEM.POSTE");
				SetDefaultArgument(engine, edvar, "idChai", ".{VELDETEC}.SYSTEM.POSTE.CHAI");
				SetDefaultArgument(engine, edvar, "idClient", ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT");

				// Builds the filter from the three identifiers with single quotes doubled. For
				// example idPoste "P1", idChai "C'A" and idClient 7 give IdPoste = 'P1' AND IdChai
				// = 'C''A' AND IdClient = '7'.
				object sql = string.Concat(
					"IdPoste = '", FilterValue(engine, "idPoste"),
					"' AND IdChai = '", FilterValue(engine, "idChai"),
					"' AND IdClient = '", FilterValue(engine, "idClient"),
					"'");
				// The filter is also stored in its frame slot so a debugger pause can see it.
				FrameLocals(engine)[18] = sql;

				// edvar is called with one argument, so the helper takes the server lookup path
				// rather than indexing a sender.
				object postes = CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.POSTES");
				// Calls Select with the filter on the POSTES variable's Value and keeps the
				// returned rows in slot 19.
				object lRows = CallMember(GetMember(postes, "Value", engine), "Select", new object[] { sql }, engine);
				FrameLocals(engine)[19] = lRows;

				// Only a count equal to exactly 1 prints a name. Zero or several matches print the
				// count between "!" and "?", for example 3 rows give "!3?".
				if (global::Microsoft.JScript.Equality.JScriptEquals(GetMember(lRows, "Length", engine), 1))
				{
					object thisObject = DefaultThis(engine);
					// Indexes the rows by 0 (bracket access), then indexes that row by "Nom" to
					// get the name column.
					object row = global::Microsoft.JScript.LateBinding.CallValue(thisObject, lRows, new object[] { 0 }, false, true, engine);
					object name = global::Microsoft.JScript.LateBinding.CallValue(lRows, row, new object[] { "Nom" }, false, true, engine);
					global::Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { name }, false, false, engine);
				}
				else
				{
					object thisObject = DefaultThis(engine);
					string message = string.Concat("!", global::Microsoft.JScript.Convert.ToString(GetMember(lRows, "Length", engine), true), "?");
					global::Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { message }, false, false, engine);
				}
				// The trailing blank line is echoed on both branches.
				CallFunction(engine, echo, "\r\n\r\n");

				// The script's return value is whatever echo collected in slot 3. DBNull.Value is
				// returned when the buffer compares as null-like.
				System.Text.StringBuilder echoCode = (System.Text.StringBuilder)FrameLocals(engine)[3];
				if (!global::Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
				{
					returnValue = echoCode.ToString();
				}
				else
				{
					returnValue = System.DBNull.Value;
				}
				FrameLocals(engine)[20] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start even when a lookup or Select throws, so the
				// engine's script object stack stays balanced.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The buffer lives in the parent frame, not in echo's own frame, so all echo calls in
			// one Where run share it.
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder)ParentLocals(v)[3];
			switch (global::Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = global::Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallMember(expr, "ToString", new object[0], v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					expr = global::Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", new object[0], v);
					break;
			}
			// Creates the buffer lazily on the first echo. The write-back below is what makes it
			// visible to Where.
			if (global::Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
			{
				echoCode = new System.Text.StringBuilder();
			}
			// newLine is false when omitted, so Where's calls append without a line break.
			if (newLine)
			{
				echoCode.AppendLine(global::Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				echoCode.Append(expr);
			}
			// Stores the buffer back into the parent frame. Without this, a newly created buffer
			// would be lost.
			ParentLocals(v)[3] = echoCode;
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			// echo is read from slot 4 of the parent frame, so this helper writes into the same
			// buffer as direct echo calls.
			global::Microsoft.JScript.ScriptFunction echo = (global::Microsoft.JScript.ScriptFunction)global::Microsoft.JScript.Convert.ToObject2(locals[4], v);
			object code = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			global::Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new object[] { code }, false, false, v);
			// Always returns null; the produced code reaches the caller only through the echo
			// buffer.
			return null;
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			global::Microsoft.JScript.ScriptFunction echo = (global::Microsoft.JScript.ScriptFunction)global::Microsoft.JScript.Convert.ToObject2(locals[4], v);
			object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], v);
			// A falsy psubvar (null or "") skips the suffix step. For example, link value ".X.Y"
			// with psubvar ".Z" becomes ".X.Y.Z", while ".X.Z" stays unchanged.
			if ((bool)global::Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				if (!global::Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new object[] { psubvar }, v), true))
				{
					varName = global::Microsoft.JScript.Plus.DoOp(global::Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			object code = EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData);
			global::Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new object[] { code }, false, false, v);
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			object linked = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], v);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(global::Microsoft.JScript.Convert.ToString(linked, true), psubvar), edvClient, edvJSData);
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			object linked = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0], v);
			return EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(linked, true), edvClient, edvJSData);
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType and IsArray are reached by late binding, so this works on whatever object
			// ValueSerialized returns.
			object type = CallMember(value, "GetType", new object[0], v);
			if (global::Microsoft.JScript.Convert.ToBoolean(GetMember(type, "IsArray", v), true))
			{
				return System.DBNull.Value;
			}
			return value;
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
			if ((object)newName == null)
			{
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		[global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
			// The debug id is 0 when there is no request data, and the reported this falls back to
			// @this when thisObject is null or null-like.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Locals are written into the frame before the eval so the evaluated text sees
					// their current values. They are read back afterwards so assignments made by
					// the text take effect.
					ParentLocals(v)[2] = edvJSData;
					object[] locals = FrameLocals(v);
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					object result = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
					locals = FrameLocals(v);
					line = (int)global::Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = global::Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// The eval result replaces localValues and becomes the value shown at the next
					// pause.
					localValues = result;
				}
				catch (System.Exception exception)
				{
					// A failing expression does not end the loop; its message is sent back as
					// "Error : " plus the text.
					msg = global::Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", global::Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// Final write-back so the frame holds the last state seen in the loop.
			ParentLocals(v)[2] = edvJSData;
			object[] frame = FrameLocals(v);
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = msg;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}

		/// <summary>
		/// Describes one frame slot by name, type and index; the index is the position used in
		/// localVars.
		/// </summary>
		private static global::Microsoft.JScript.JSLocalField Field(string name, Type type, int slot)
		{
			return new global::Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Binds a script function name to a static method of this class with the given parameter
		/// names, locals and source text.
		/// </summary>
		private static global::Microsoft.JScript.ScriptFunction DeclareFunction(global::Microsoft.JScript.Vsa.VsaEngine engine, string name, string methodName, string[] parameters, global::Microsoft.JScript.JSLocalField[] fields, bool mustSaveStackLocals, string text)
		{
			return global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOM__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
		}

		/// <summary>
		/// Local slots of the frame on top of the engine's script object stack. Inside Where this
		/// is the frame it pushed.
		/// </summary>
		private static object[] FrameLocals(global::Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((global::Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Local slots of the frame below the top. When called from a nested helper this is Where's
		/// frame, which is how the helpers reach client, data and echo.
		/// </summary>
		private static object[] ParentLocals(global::Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((global::Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// The default this object of the current top activation, used as the receiver for
		/// late-bound calls.
		/// </summary>
		private static object DefaultThis(global::Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((global::Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		private static object CallFunction(global::Microsoft.JScript.Vsa.VsaEngine engine, global::Microsoft.JScript.ScriptFunction function, params object[] arguments)
		{
			// Calls a script function with the current default this, passing the arguments as
			// given.
			return global::Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), function, arguments, false, false, engine);
		}

		/// <summary>
		/// Late-bound property read on target after conversion to an object. GetNonMissingValue is
		/// used so a missing member is not returned as the missing-value marker.
		/// </summary>
		private static object GetMember(object target, string name, global::Microsoft.JScript.Vsa.VsaEngine engine)
		{
			global::Microsoft.JScript.LateBinding binding = new global::Microsoft.JScript.LateBinding(name);
			binding.obj = global::Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Late-bound method call by name on target after conversion to an object.
		/// </summary>
		private static object CallMember(object target, string name, object[] arguments, global::Microsoft.JScript.Vsa.VsaEngine engine)
		{
			global::Microsoft.JScript.LateBinding binding = new global::Microsoft.JScript.LateBinding(name);
			binding.obj = global::Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}

		/// <summary>
		/// Fills one member of the arguments object in slot 17 only when it is falsy. That covers a
		/// missing member and also values such as "", 0 or false.
		/// </summary>
		private static void SetDefaultArgument(global::Microsoft.JScript.Vsa.VsaEngine engine, global::Microsoft.JScript.ScriptFunction edvar, string memberName, string variableName)
		{
			object arguments = FrameLocals(engine)[17];
			if (global::Microsoft.JScript.Convert.ToBoolean(GetMember(arguments, memberName, engine), true))
			{
				return;
			}
			global::Microsoft.JScript.LateBinding member = new global::Microsoft.JScript.LateBinding(memberName);
			member.obj = global::Microsoft.JScript.Convert.ToObject(arguments, engine);
			// The variable is read through the script-level edvar function, so it resolves exactly
			// as the script's own edvar calls do.
			object variable = CallFunction(engine, edvar, variableName);
			member.SetValue(GetMember(variable, "Value", engine));
		}

		/// <summary>
		/// Reads a member of the arguments object as text and doubles each single quote so it
		/// cannot close the quoted filter value. For example O'Neil becomes O''Neil. A null result
		/// is passed through unchanged.
		/// </summary>
		private static string FilterValue(global::Microsoft.JScript.Vsa.VsaEngine engine, string memberName)
		{
			string value = global::Microsoft.JScript.Convert.ToString(GetMember(FrameLocals(engine)[17], memberName, engine), true);
			return value == null ? value : value.Replace("'", "''");
		}
	}
}
