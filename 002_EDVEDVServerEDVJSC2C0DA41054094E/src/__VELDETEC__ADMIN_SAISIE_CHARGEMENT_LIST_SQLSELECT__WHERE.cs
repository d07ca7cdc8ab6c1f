/*
 * Builds the SQL text for a list of loading records by running a short script whose output is
 * collected in a StringBuilder. The query selects Chargement rows along with the names of the
 * owner and the harvester. Where pushes a script stack frame and declares helper script functions
 * that are bound to the static methods below. It then calls echo for the fixed SELECT text,
 * edvechocode for the search variable's text, and echo again for the closing parenthesis and ORDER
 * BY clause. Every helper reads and writes Where's locals through numbered localVars slots of that
 * frame, so Where copies its locals into the slots before each call and reads them back
 * afterwards; this is the only way the text buffer created by echo reaches Where.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Text;
using System.Data.OleDb;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable script-backed variable. The constructor attaches an instance to the parent of a
	/// server Variable, and the overriding Where method produces the instance's text. Each static
	/// method below is the body of one of the nested script functions that Where declares, and each
	/// finds its data in the frame that Where pushed.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text with three statements: an echo of the SELECT up to "WHERE (", an edvechocode
		/// of the SEARCH variable, and an echo of the closing parenthesis and ORDER BY. Where never
		/// reads this field and passes the same literals itself, so editing only this text leaves
		/// the produced SQL unchanged.
		/// </summary>
		public static object _edvjsc_source = "echo(\"SELECT C.CodeSite, C.NoChargement, C.DateCh\\r\\n, P.Nom AS NomProprietaire, R.Nom AS NomRecoltant\\r\\nFROM Chargement C\\r\\nLEFT JOIN Métayage M ON M.IdMétayage = C.Métayage\\r\\nLEFT JOIN Coopérateur P ON M.Propriétaire = P.IdCoopérateur\\r\\nLEFT JOIN Coopérateur R ON M.Récoltant = R.IdCoopérateur\\r\\nWHERE (\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.SEARCH\"));\r\necho(\")\\r\\nORDER BY DateCh DESC\");";
		public const double _edvjsc_time = 1.833186701665654E+21;
		public static int _edvjsc_line = 28257;
		private void InitializeFields()
		{
		}

		/// <summary>
		/// Sets me to the parent of v and, when that parent is not null, points the parent's
		/// jscObject at this instance. Because me is assigned before the test, a null parent leaves
		/// me null and attaches nothing. The cast to Variable throws if the parent is an IVariable
		/// of some other type.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// InitializeFields has an empty body, so this call sets nothing.
			InitializeFields();
			Object __uaa;
			IVariable __as;

			// One expression does two jobs: __as keeps the parent as IVariable for the null test,
			// while me receives the same object cast to Variable.
			me=(EDV.EDVServer.Variable)(__as=v.Parent);
			// Comparing with DBNull.Value through JScriptEquals is the script form of "== null".
			// Compare the echo source, where "_echocode == null" becomes this same call inside
			// Echo.
			if (Microsoft.JScript.Equality.JScriptEquals(__as,System.DBNull.Value))
				return;
			// Links the parent variable back to this object; this is skipped when the early return
			// above was taken.
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		/// <summary>
		/// Runs the script and returns the text it collected, or DBNull.Value if nothing was
		/// echoed. Trace: echo writes "SELECT ... WHERE (", edvechocode appends whatever the SEARCH
		/// variable's code yields, and echo appends ")" plus the ORDER BY line. So a search result
		/// of C.CodeSite = 'A' gives "... WHERE (C.CodeSite = 'A')\r\nORDER BY DateCh DESC". The
		/// arguments are exposed to the helpers through frame slots 0 to 2.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Return value. It is mirrored in slot 18, the frame's "return value" field, and is
			// only set after the three calls.
			object __int = null;
			// Pushes a frame with 19 slots in this field order. Every helper indexes the same
			// numbers: 0 edvClient, 2 edvJSData, 3 _echocode, 4 echo, 16 session, 17 arguments, 18
			// return value. Reordering or inserting a field here therefore shifts every index used
			// below and in the static methods. The finally block pops the frame even when a call
			// throws.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((INeedEngine)this).GetEngine());
			// The try spans all script work so that the pushed frame is always removed by
			// PopScriptObject.
			try
			{
// Output buffer. Only Echo creates it, and Echo stores it in slot 3, which is where this variable
// is refreshed from after each call.
StringBuilder _echocode;
// echo: the function object is tied by name to the static Echo method, and the long string is its
// script source. Each helper below is declared the same way, as one ScriptFunction each, and all
// of them are stored in slots 4 to 15 so that nested bodies can find them.
ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvechocode, carried out by EdvEchoCode: it runs a variable's code and echoes the outcome into
// the same buffer.
ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvechocodelinked, carried out by EdvEchoCodeLinked: it reads a variable name from a link
// variable, may add a suffix, and then echoes that variable's code.
ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvcodelinked, carried out by EdvCodeLinked: it is like the one above but always appends the
// suffix and returns the value instead of echoing it.
ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvar, edvarlinked, edvarvalue, edvarvalueserialized and edvarname, carried out by EdvVar,
// EdvVarLinked, EdvVarValue, EdvVarValueSerialized and EdvVarName, look up variables or their
// values and names.
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvnew, carried out by EdvNew: it builds a Variable from a model and optionally clones it under
// a new name through the client.
ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvcode, carried out by EdvCode: it returns a variable's code result without echoing it.
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// edvDebugPause, carried out by EdvDebugPause: it loops on EDVDebug.Pause and evaluates each
// string the pause returns.
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:385", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
// Starts with no buffer; the first echo call creates it.
_echocode = null;
// session exposes the client's jsObject, or null when edvClient is null; it is stored in slot 16.
object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient,System.DBNull.Value)) ? (object)edvClient.jsObject : null;
// arguments exposes edvJSData.Arguments, or null when edvJSData is null; it is stored in slot 17.
object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)) ? (object)edvJSData.Arguments : null;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = __int;
// First echo: it selects CodeSite, NoChargement and DateCh from Chargement and joins Métayage,
// then Coopérateur twice, under aliases P for the owner and R for the harvester. The left joins
// keep a Chargement row even when no match exists, in which case the name columns come back null.
// The text ends with an open "WHERE (" that the third call closes. Only expr is passed, so newLine
// is left unset and no extra line break is added.
LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {"SELECT C.CodeSite, C.NoChargement, C.DateCh\r\n, P.Nom AS NomProprietaire, R.Nom AS NomRecoltant\r\nFROM Chargement C\r\nLEFT JOIN Métayage M ON M.IdMétayage = C.Métayage\r\nLEFT JOIN Coopérateur P ON M.Propriétaire = P.IdCoopérateur\r\nLEFT JOIN Coopérateur R ON M.Récoltant = R.IdCoopérateur\r\nWHERE ("}, false, false, ((INeedEngine)this).GetEngine());
// After each call every slot is read back into the locals, because the callee may have written new
// values into them.
edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
// Echo created the builder and stored it in slot 3. Without this read, _echocode would stay null
// and the method would return DBNull.Value.
_echocode = (StringBuilder)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3];
session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16];
arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17];
__int = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18];
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = __int;
// Runs the code of the SEARCH variable and echoes its result between the parentheses opened above.
// No args is passed, so the helper reuses this call's edvJSData. If the variable's code yields
// null, Echo appends an empty string.
LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvechocode, new object[] {".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.SEARCH"}, false, false, ((INeedEngine)this).GetEngine());
edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
// The buffer now also holds the search text appended by the nested echo.
_echocode = (StringBuilder)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3];
session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16];
arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17];
__int = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18];
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = __int;
// Closes the WHERE group and sorts newest DateCh first. The leading ")" must follow the search
// text for the parentheses to balance.
LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {")\r\nORDER BY DateCh DESC"}, false, false, ((INeedEngine)this).GetEngine());
edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
// The buffer now holds the complete statement.
_echocode = (StringBuilder)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3];
session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16];
arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17];
__int = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18];
// The same null test as in the script. If no echo had run, the buffer would not exist and the
// result would be DBNull.Value, the script's null.
if (!Microsoft.JScript.Equality.JScriptEquals(_echocode,System.DBNull.Value))
{
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = __int;
// Converts the collected text to a string before the slots are read back.
string toString = _echocode.ToString();
edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
_echocode = (StringBuilder)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3];
session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16];
arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17];
// Reading slot 18 back here would restore the old return value, so the next line overwrites it
// with the built text.
__int = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18];
// The built SQL text becomes the return value.
__int = toString;
}
else
__int = System.DBNull.Value;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = __int;
}
finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returns the SQL string, or DBNull.Value when no buffer was ever created.
			return __int;
		}

		/// <summary>
		/// Body of echo. It turns expr into text according to its script type and appends it to the
		/// buffer kept in Where's frame, creating that buffer on first use. Examples: true becomes
		/// "true", 42 becomes "42" through ToString, and undefined or null become "". The buffer is
		/// written back to slot 3 at the end, which is how Where sees the text.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object @this, VsaEngine v, Object expr, bool newLine)
		{
			// The parent of the current stack top is the frame Where pushed; its slot 3 holds the
			// buffer, or null before the first call.
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object __uaa;
			StringBuilder _echocode = (StringBuilder)((StackFrame)__parent).localVars[3];
			ScriptObject __parent_3 = __parent.GetParent();
			LateBinding __tmck2 = new LateBinding("ToString");
			LateBinding __tmck3 = new LateBinding("ToString");
			// The script typeof of the value chooses how it is turned into text.
			String __tmps1 = Microsoft.JScript.Typeof.JScriptTypeof((Object)(expr));
			switch (__tmps1)
			{
				// Strings pass through unchanged.
				case "string":
					break;
				case "boolean":
					// Booleans become the words "true" or "false".
					expr = ((bool)Microsoft.JScript.Convert.ToBoolean((Object)(expr), true)) ? "true" : "false";
					break;
				// The datetime case converts through a late-bound ToString call.
				case "datetime":
					__tmck2.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = __tmck2.Call(new object[]{}, false, false, v);
					break;
				// A missing value prints as an empty string.
				case "undefined":
					expr = "";
					break;
				default:
					// Other types: null or DBNull prints as an empty string, and anything else
					// goes through late-bound ToString, so a number such as 3.5 becomes "3.5".
					if (Microsoft.JScript.Equality.JScriptEquals(expr,System.DBNull.Value))
						expr = "";
					else
					{
						__tmck3.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = __tmck3.Call(new object[]{}, false, false, v);
					}
					break;
			}
			// Creates the buffer lazily, so the first echo in a run allocates it.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode,System.DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			// With newLine true, the text is converted to a string and followed by a line
			// terminator. Otherwise it is appended as is, and any line breaks must be inside the
			// text itself, as they are in Where's SQL literals.
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString((Object)(expr), true));
			else
				_echocode.Append(expr);
			// Stores the buffer back into Where's slot 3. A builder created above would otherwise
			// be lost when this method returns.
			ScriptObject __hoisted_target_scope_scope_parent2_2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)__hoisted_target_scope_scope_parent2_2).localVars[3] = _echocode;
			__hoisted_target_scope_scope_parent2_2.GetParent();
		}

		/// <summary>
		/// Body of edvechocode. It runs pvar's code through edvServer.edvcode and echoes the
		/// outcome, so the text only reaches callers through the shared buffer. A non-null args is
		/// wrapped in a new EDVJSData, and otherwise Where's edvJSData is reused. The method
		/// returns null in every case.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(Object @this, VsaEngine v, Object pvar, Object args)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			String __result = null;
			// edvClient, edvJSData and echo come from Where's slots 0, 2 and 4.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__hoisted_localVars[4], v)));
			ScriptObject __parent_3 = __parent.GetParent();
			ScriptObject __hoisted_target_scope_scope_parent2_4 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_target_scope_scope_localVars = ((StackFrame)__hoisted_target_scope_scope_parent2_4).localVars;
			// Writes the current values into Where's slots before the call so that echo, which
			// also reads that frame, sees them.
			__hoisted_target_scope_scope_localVars[0] = edvClient;
			__hoisted_target_scope_scope_localVars[2] = edvJSData;
			__hoisted_target_scope_scope_localVars[4] = echo;
			__hoisted_target_scope_scope_parent2_4.GetParent();
			// Echo receives the code result; a null result is printed as an empty string.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			// Refreshes the three values from Where's frame after echo, which may have changed
			// that frame.
			ScriptObject __parentFrame = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_3 = ((StackFrame)__parentFrame).localVars;
			edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars_3[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars_3[2]));
			echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__hoisted_localVars_3[4], v)));
			__parentFrame.GetParent();
			// Writes the values back once more so that the frame and these locals agree when
			// control returns to Where.
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_11 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_11[0] = edvClient;
			__hoisted_localVars_11[2] = edvJSData;
			__hoisted_localVars_11[4] = echo;
			__parent2.GetParent();
			// __result is never assigned, so this is null.
			return __result;
		}

		/// <summary>
		/// Body of edvechocodelinked. It takes the value of the link variable as a variable name,
		/// adds psubvar unless the name already ends with it, and echoes that variable's code
		/// result. Example: a link value ".A.B" with psubvar ".C" gives ".A.B.C", and a link value
		/// ".A.B.C" stays ".A.B.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object @this, VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			Object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__hoisted_localVars[4], v)));
			ScriptObject __parent_3 = __parent.GetParent();
			LateBinding __tmck1 = new LateBinding("ToString");
			LateBinding __tmck2 = new LateBinding("EndsWith");
			// The link variable's Value is turned into the name through a late-bound ToString
			// call.
			__tmck1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = __tmck1.Call(new object[]{}, false, false, v);
			// psubvar is tested for script truthiness, so a null or empty suffix skips the append
			// entirely.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				__tmck2.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// EndsWith keeps the suffix from being doubled; the concatenation uses the
				// script's + operator.
				if (!Microsoft.JScript.Convert.ToBoolean(__tmck2.Call(new object[]{psubvar}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			ScriptObject __hoisted_target_scope_scope_parent2_2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_target_scope_scope_localVars = ((StackFrame)__hoisted_target_scope_scope_parent2_2).localVars;
			__hoisted_target_scope_scope_localVars[0] = edvClient;
			__hoisted_target_scope_scope_localVars[2] = edvJSData;
			__hoisted_target_scope_scope_localVars[4] = echo;
			__hoisted_target_scope_scope_parent2_2.GetParent();
			// Runs the resolved variable's code with Where's client and data and echoes the result
			// into the shared buffer.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			ScriptObject __parentFrame = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_3 = ((StackFrame)__parentFrame).localVars;
			edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars_3[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars_3[2]));
			echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__hoisted_localVars_3[4], v)));
			__parentFrame.GetParent();
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_11 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_11[0] = edvClient;
			__hoisted_localVars_11[2] = edvJSData;
			__hoisted_localVars_11[4] = echo;
			__parent2.GetParent();
		}

		/// <summary>
		/// Body of edvcodelinked. It resolves the name as above but appends psubvar without any
		/// EndsWith test, then returns the code result instead of echoing it. Example: ".A.B" +
		/// ".C" gives ".A.B.C", while ".A.B.C" + ".C" gives ".A.B.C.C". A null psubvar adds
		/// nothing, because C# string concatenation treats null as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			Object __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptObject __parent_3 = __parent.GetParent();
			LateBinding __tmck8 = new LateBinding("ToString");
			__tmck8.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Concatenates the name and the suffix, then runs the resulting variable's code with
			// Where's edvClient and edvJSData.
			__result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(__tmck8.Call(new object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_4 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_4[0] = edvClient;
			__hoisted_localVars_4[2] = edvJSData;
			__parent2.GetParent();
			return __result;
		}

		/// <summary>
		/// Body of edvar. When a sender variable is given, the name is looked up through the
		/// sender's indexer. Otherwise edvServer.edvar resolves it with Where's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			EDV.EDVInterfaces.IVariable __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptObject __parent_3 = __parent.GetParent();
			// This is the script's "edvSender != undefined" test, so a null sender falls through
			// to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
			{
				__result = edvSender[varName];
			}
			else
			{
				__result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_5 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_5[0] = edvClient;
			__hoisted_localVars_5[2] = edvJSData;
			__parent2.GetParent();
			return __result;
		}

		/// <summary>
		/// Body of edvarlinked: a two-step lookup. The value of varLinkName, turned into a string,
		/// names the variable that is returned. Example: if varLinkName's value is ".X.Y", the
		/// result is the variable ".X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, VsaEngine v, String varLinkName)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			EDV.EDVInterfaces.IVariable __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptObject __parent_3 = __parent.GetParent();
			LateBinding __tmck9 = new LateBinding("ToString");
			__tmck9.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			__result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(__tmck9.Call(new object[]{}, false, false, v), true), edvClient, edvJSData);
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_4 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_4[0] = edvClient;
			__hoisted_localVars_4[2] = edvJSData;
			__parent2.GetParent();
			return __result;
		}

		/// <summary>
		/// Body of edvarvalue: it returns the Value of the named variable, resolved with Where's
		/// client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object @this, VsaEngine v, String varName)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			Object __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptObject __parent_3 = __parent.GetParent();
			__result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_4 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_4[0] = edvClient;
			__hoisted_localVars_4[2] = edvJSData;
			__parent2.GetParent();
			return __result;
		}

		/// <summary>
		/// Body of edvarvalueserialized. It returns the variable's ValueSerialized, except that an
		/// array value is replaced by DBNull.Value, the script's null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object @this, VsaEngine v, String varName)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			Object __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptObject __parent_3 = __parent.GetParent();
			LateBinding __tmck10 = new LateBinding("GetType");
			LateBinding __tmck11 = new LateBinding("IsArray");
			Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			__tmck10.obj = Microsoft.JScript.Convert.ToObject(value, v);
			__tmck11.obj = Microsoft.JScript.Convert.ToObject(__tmck10.Call(new object[]{}, false, false, v), v);
			// The IsArray test on the value's runtime type decides between DBNull.Value and the
			// value itself.
			__result = (Microsoft.JScript.Convert.ToBoolean(__tmck11.GetNonMissingValue(), true)) ? System.DBNull.Value : value;
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_4 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_4[0] = edvClient;
			__hoisted_localVars_4[2] = edvJSData;
			__parent2.GetParent();
			return __result;
		}

		/// <summary>
		/// Body of edvarname. It returns the Name of the variable found through the sender's
		/// indexer when a sender is given, and otherwise through edvServer.edvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			String __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptObject __parent_3 = __parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
			{
				__result = edvSender[varName].Name;
			}
			else
			{
				__result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_5 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_5[0] = edvClient;
			__hoisted_localVars_5[2] = edvJSData;
			__parent2.GetParent();
			return __result;
		}

		/// <summary>
		/// Body of edvnew. Variable.FromModel(source) builds the variable; when a newName is given,
		/// the client clones that variable under the new name. Only slot 0, the client, is read and
		/// written back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, VsaEngine v, Object source, String newName)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			EDV.EDVInterfaces.IVariable __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			ScriptObject __parent_3 = __parent.GetParent();
			// A null newName returns the variable from the model directly, without cloning.
			if (newName==null)
			{
				__result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				__result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_4 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_4[0] = edvClient;
			__parent2.GetParent();
			return __result;
		}

		/// <summary>
		/// Body of edvcode. It returns edvServer.edvcode's result for pvar, using new
		/// EDVJSData(args) when args is non-null and Where's edvJSData otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this, VsaEngine v, Object pvar, Object args)
		{
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			Object __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__hoisted_localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptObject __parent_3 = __parent.GetParent();
			__result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_4 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_4[0] = edvClient;
			__hoisted_localVars_4[2] = edvJSData;
			__parent2.GetParent();
			return __result;
		}

		/// <summary>
		/// Body of edvDebugPause. It loops while EDVDebug.Pause returns a string, evaluates each
		/// string in this frame, and passes the result, or an error text, as localValues to the
		/// next Pause. The loop ends when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, VsaEngine v, int line, Object localValues, Object thisObject)
		{
			// msg holds the caught error value and __uaa fills slot 5; both are mirrored into this
			// frame's slots.
			Object __uaa = null, msg = null;
			ScriptObject __parent = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars = ((StackFrame)__parent).localVars;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars[2]));
			ScriptObject __parent_3 = __parent.GetParent();
			String toEval;
			// The debug id comes from Where's edvJSData, or is 0 when that is null. A null
			// thisObject falls back to this call's @this.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject,null) || Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value)) ? @this : thisObject)) != null)
				try
				{
					// Copies edvJSData to Where's slot 2 and then the locals to this frame's slots
					// 0 to 6, in the order of edvDebugPause's field list. This lets the evaluated
					// code read and change them.
					ScriptObject __parentFrame = v.ScriptObjectStackTop().GetParent();
					Object[] __hoisted_localVars_1 = ((StackFrame)__parentFrame).localVars;
					__hoisted_localVars_1[2] = edvJSData;
					__parentFrame.GetParent();
					ScriptObject __hoisted_target_scope_scope_scope_scope_scope = v.ScriptObjectStackTop();
					Object[] __hoisted_target_scope_scope_scope_scope_scope_localVars = ((StackFrame)__hoisted_target_scope_scope_scope_scope_scope).localVars;
					__hoisted_target_scope_scope_scope_scope_scope_localVars[0] = (Object)(line);
					__hoisted_target_scope_scope_scope_scope_scope_localVars[1] = localValues;
					__hoisted_target_scope_scope_scope_scope_scope_localVars[2] = thisObject;
					__hoisted_target_scope_scope_scope_scope_scope_localVars[3] = toEval;
					__hoisted_target_scope_scope_scope_scope_scope_localVars[4] = msg;
					__hoisted_target_scope_scope_scope_scope_scope_localVars[5] = __uaa;
					__hoisted_target_scope_scope_scope_scope_scope_localVars[6] = edvJSData;
					// Evaluates the returned string in the current script context.
					Object __evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads back any values the evaluation changed, first from Where's frame and
					// then from this frame's slots.
					ScriptObject __parentFrame_5 = v.ScriptObjectStackTop().GetParent();
					Object[] __hoisted_localVars_6 = ((StackFrame)__parentFrame_5).localVars;
					edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_localVars_6[2]));
					__parentFrame_5.GetParent();
					Object[] __hoisted_target_scope_scope_scope_scope = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(__hoisted_target_scope_scope_scope_scope[0], System.TypeCode.Int32, false);
					localValues = __hoisted_target_scope_scope_scope_scope[1];
					thisObject = __hoisted_target_scope_scope_scope_scope[2];
					toEval = Microsoft.JScript.Convert.ToString(__hoisted_target_scope_scope_scope_scope[3], true);
					msg = __hoisted_target_scope_scope_scope_scope[4];
					__uaa = __hoisted_target_scope_scope_scope_scope[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(__hoisted_target_scope_scope_scope_scope[6]));
					// The evaluation result replaces localValues and is handed to the next Pause.
					localValues = __evaluated;
				}
				catch (System.Exception __int)
				{
					// A failed evaluation is reported to the next Pause as "Error : " followed by
					// the message, and the loop continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(__int, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			// After the loop, the final values are stored in Where's slot 2 and in this frame's
			// slots.
			ScriptObject __parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] __hoisted_localVars_9 = ((StackFrame)__parent2).localVars;
			__hoisted_localVars_9[2] = edvJSData;
			__parent2.GetParent();
			Object[] __hoisted_localVars_10 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			__hoisted_localVars_10[0] = (Object)(line);
			__hoisted_localVars_10[1] = localValues;
			__hoisted_localVars_10[2] = thisObject;
			__hoisted_localVars_10[3] = toEval;
			__hoisted_localVars_10[4] = msg;
			__hoisted_localVars_10[5] = __uaa;
			__hoisted_localVars_10[6] = edvJSData;
		}
	}
}
